/*
 * Wraps a common-code DTO for data binding. Each public property reads from or writes to the
 * wrapped Dto and then raises PropertyChanged through RaisePropertyChanged from ABindableBase.
 * IsDeleted is the exception and lives only in this object. Setters raise the event on every
 * assignment, even when the value is unchanged, and the use flag is exposed inverted as
 * IsUnavailable.
 */
using System;
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     공통코드 VM
    /// </summary>
    public class CommonCodeVM : NordeNex.Data.VM.ABindableBase
    {
        /// <summary>
        /// Backing field for Dto. Every forwarding getter dereferences it without a null check, so
        /// a null DTO makes them throw NullReferenceException.
        /// </summary>
        private CommonCodeDTO m_Dto;
        public CommonCodeDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                // Replacing the DTO raises only "Dto", so bindings to code_id, detail_name and the
                // other forwarding properties are not told their values changed.
                RaisePropertyChanged("Dto");
            }
        }


        /// <summary>
        /// Held in the view model only, not in the DTO, so it marks the row without touching the
        /// stored code data.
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
        public CommonCodeVM(CommonCodeDTO dto)
        {
            Dto = dto;
        }
        
        
        public string code_id
        {
            get { return Dto.code_id; }
            set
            {
                Dto.code_id = value;
                RaisePropertyChanged("code_id");
            }
        }
        public string code_name
        {
            get { return Dto.code_name; }
            set
            {
                Dto.code_name = value;
                RaisePropertyChanged("code_name");
            }
        }
        public uint detail_id
        {
            get { return Dto.detail_id; }
            set
            {
                Dto.detail_id = value;
                RaisePropertyChanged("detail_id");
            }
        }
        public string detail_name
        {
            get { return Dto.detail_name; }
            set
            {
                Dto.detail_name = value;
                RaisePropertyChanged("detail_name");
            }
        }
        public bool IsUnavailable
        {
            // Any use_yn other than exactly "Y" counts as unavailable, including "N", null or
            // lowercase "y".
            get { return !"Y".Equals(Dto.use_yn); }
            set
            {
                // Inverts back: true writes "N" and false writes "Y", and only "IsUnavailable" is
                // raised.
                Dto.use_yn = value ? "N" : "Y";
                RaisePropertyChanged("IsUnavailable");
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
