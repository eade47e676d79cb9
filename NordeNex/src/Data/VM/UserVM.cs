/*
 * A view-model over one UserDTO that mirrors most of its fields, writing through to the wrapped
 * instance and raising each property's own name. It adds an IsDeleted flag kept only in the
 * view-model and exposes no wrapper for user_pwd.
 */
using System;
using NordeNex.Data.DTO;

namespace NordeNex.Data.VM
{
    public class UserVM : ABindableBase
    {
        private UserDTO m_Dto;
        /// <summary>
        /// Lives only here: setting IsDeleted does not touch the DTO, and swapping Dto leaves the
        /// flag as it was.
        /// </summary>
        private bool m_IsDeleted;

        public UserVM(UserDTO dto)
        {
            Dto = dto;
        }

        public UserDTO Dto
        {
            get { return m_Dto; }
            // Raises only "Dto", so bindings to user_name and the other fields get no notification
            // of their own when the DTO is replaced.
            set
            {
                m_Dto = value;
                RaisePropertyChanged("Dto");
            }
        }

        public string user_id
        {
            get { return Dto.user_id; }
            set
            {
                Dto.user_id = value;
                RaisePropertyChanged("user_id");
            }
        }

        public string user_name
        {
            get { return Dto.user_name; }
            set
            {
                Dto.user_name = value;
                RaisePropertyChanged("user_name");
            }
        }

        public string user_email
        {
            get { return Dto.user_email; }
            set
            {
                Dto.user_email = value;
                RaisePropertyChanged("user_email");
            }
        }

        public UInt32 manager_type_d
        {
            get { return Dto.manager_type_d; }
            // Accepts any UInt32, and manager_type_name is not updated to match.
            set
            {
                Dto.manager_type_d = value;
                RaisePropertyChanged("manager_type_d");
            }
        }

        public string manager_type_name
        {
            get { return Dto.manager_type_name; }
            set
            {
                Dto.manager_type_name = value;
                RaisePropertyChanged("manager_type_name");
            }
        }

        public DateTime create_dt
        {
            get { return Dto.create_dt; }
            set
            {
                Dto.create_dt = value;
                RaisePropertyChanged("create_dt");
            }
        }
        public DateTime update_dt
        {
            get { return Dto.update_dt; }
            set
            {
                Dto.update_dt = value;
                RaisePropertyChanged("update_dt");
            }
        }
        public bool IsDeleted
        {
            get { return m_IsDeleted; }
            // Raises on every assignment, even when the flag already has that value.
            set
            {
                m_IsDeleted = value;
                RaisePropertyChanged("IsDeleted");
            }
        }
    }
}
