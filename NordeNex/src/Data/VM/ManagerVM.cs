/*
 * Wraps a manager DTO for binding. The DTO-backed properties forward to Dto and raise
 * PropertyChanged with their own names, and IsDeleted is a flag kept only on the view model. Every
 * setter raises its event even when the value is unchanged.
 */
using System;
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     매니저 VM
    /// </summary>
    public class ManagerVM : ABindableBase
    {
        private ManagerDTO m_Dto;
        public ManagerDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                // Swapping the DTO raises only "Dto", so bindings to manager_name and the other
                // forwarding properties do not refresh.
                RaisePropertyChanged("Dto");
            }
        }


        /// <summary>
        /// Not part of the DTO, so marking a manager deleted here changes nothing in the DTO and
        /// survives replacing Dto.
        /// </summary>
        private bool m_IsDeleted;
        public bool IsDeleted
        {
            get { return m_IsDeleted; }
            set
            {
                m_IsDeleted = value;
                RaisePropertyChanged("IsDeleted");
            }
        }

        public ManagerVM(ManagerDTO dto)
        {
            // dto is not checked, and a null one makes every forwarding getter throw
            // NullReferenceException.
            Dto = dto;
        }
        
        
        public int manager_id
        {
            get { return Dto.manager_id; }
            set
            {
                Dto.manager_id = value;
                RaisePropertyChanged("manager_id");
            }
        }
        public string manager_name
        {
            get { return Dto.manager_name; }
            set
            {
                Dto.manager_name = value;
                RaisePropertyChanged("manager_name");
            }
        }
        /// <summary>
        /// uint detail ID forwarded as is; no manager type name is looked up here.
        /// </summary>
        public uint manager_type_d
        {
            get { return Dto.manager_type_d; }
            set
            {
                Dto.manager_type_d = value;
                RaisePropertyChanged("manager_type_d");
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
    }
}
