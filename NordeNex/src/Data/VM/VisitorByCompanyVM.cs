/*
 * A view-model over one VisitorByCompanyDTO; its five string properties read from and write into
 * the wrapped instance, and each raises its own name through RaisePropertyChanged.
 */
using NordeNex.Data.DTO;

namespace NordeNex.Data.VM
{
    public class VisitorByCompanyVM : ABindableBase
    {
        /// <summary>
        /// Must be non-null for any wrapper to work; only the constructor and the Dto setter assign
        /// it.
        /// </summary>
        private VisitorByCompanyDTO m_Dto;

        public VisitorByCompanyVM(VisitorByCompanyDTO dto)
        {
            Dto = dto;
        }

        public VisitorByCompanyDTO Dto
        {
            get { return m_Dto; }
            // Replacing the DTO raises only "Dto", not the five field names.
            set
            {
                m_Dto = value;
                RaisePropertyChanged("Dto");
            }
        }

        public string company_id
        {
            get { return this.Dto.company_id; }
            // Writes land in the shared DTO, so the caller that built it sees them, and null
            // strings pass through without any check.
            set
            {
                this.Dto.company_id = value;
                RaisePropertyChanged("company_id");
            }
        }

        public string company_name
        {
            get { return this.Dto.company_name; }
            set
            {
                this.Dto.company_name = value;
                RaisePropertyChanged("company_name");
            }
        }

        public string company_type_name
        {
            get { return this.Dto.company_type_name; }
            set
            {
                this.Dto.company_type_name = value;
                RaisePropertyChanged("company_type_name");
            }
        }

        public string mileage_type_name
        {
            get { return this.Dto.mileage_type_name; }
            set
            {
                this.Dto.mileage_type_name = value;
                RaisePropertyChanged("mileage_type_name");
            }
        }

        public string hp_no
        {
            get { return this.Dto.hp_no; }
            set
            {
                this.Dto.hp_no = value;
                RaisePropertyChanged("hp_no");
            }
        }
    }
}
