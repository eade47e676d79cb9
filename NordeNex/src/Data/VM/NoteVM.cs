/*
 * Wraps a note DTO for a bound list. The IDs, message and timestamps forward to Dto and raise
 * PropertyChanged, while IsSelected is a selection flag held on the view model only. Edits through
 * the properties land on the DTO passed to the constructor.
 */
using System;
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     쪽지 VM
    /// </summary>
    public class NoteVM : ABindableBase
    {
        private NoteDTO m_Dto;
        public NoteDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                // Only "Dto" is raised, so forwarding properties are not re-notified when the DTO
                // is swapped.
                RaisePropertyChanged("Dto");
            }
        }

        /// <summary>
        /// Starts false and is not stored in the DTO, so selection is lost when a new NoteVM is
        /// built from the same DTO.
        /// </summary>
        private bool m_IsSelected;
        public bool IsSelected
        {
            get { return m_IsSelected; }
            set
            {
                m_IsSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }

        public NoteVM(NoteDTO dto)
        {
            // dto is not checked, and a null one makes every forwarding getter throw
            // NullReferenceException.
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
        
    }
}
