/*
 * Wraps a company note DTO so a bound view can read and edit it. Every property forwards to the
 * matching field of Dto and then raises PropertyChanged by name via ABindableBase. Nothing is
 * stored here besides the DTO reference, so edits land directly on the DTO passed to the
 * constructor and are visible to anything else holding that same object.
 */
using System;
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     기업 요청사항 목록 VM
    /// </summary>
    public class CompanyNoteVM : ABindableBase
    {
        private CompanyNoteDTO m_Dto;
        public CompanyNoteDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                // Only "Dto" is raised here, so bindings to note_id, message and the other
                // forwarding properties are not refreshed when the DTO is swapped.
                RaisePropertyChanged("Dto");
            }
        }

        public CompanyNoteVM(CompanyNoteDTO dto)
        {
            // Assigned through the property, so the constructor raises "Dto" before any listener
            // can be attached. The dto is not checked, and a null one makes every forwarding
            // getter throw NullReferenceException.
            Dto = dto;
        }
        
        
        public int note_id
        {
            get { return Dto.note_id; }
            set
            {
                Dto.note_id = value;
                RaisePropertyChanged("note_id");
            }
        }
        public string company_id
        {
            get { return Dto.company_id; }
            set
            {
                Dto.company_id = value;
                RaisePropertyChanged("company_id");
            }
        }
        public uint note_type_d
        {
            get { return Dto.note_type_d; }
            set
            {
                Dto.note_type_d = value;
                RaisePropertyChanged("note_type_d");
            }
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
        public string message
        {
            get { return Dto.message; }
            set
            {
                Dto.message = value;
                RaisePropertyChanged("message");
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
        /// <summary>
        /// note_type_name and manager_name are not derived from note_type_d or manager_id here.
        /// Each setter updates and notifies only its own field, so changing an ID leaves the
        /// matching name as it was.
        /// </summary>
        public string note_type_name
        {
            get { return Dto.note_type_name; }
            set
            {
                Dto.note_type_name = value;
                RaisePropertyChanged("note_type_name");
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
    }
}
