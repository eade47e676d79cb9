/*
 * Wraps one row of per-company, per-region point statistics for display. The DTO-backed properties
 * forward reads and writes to Dto and raise PropertyChanged with their own names. RevisitRate is
 * the one value held on the view model itself: it starts at 0, nothing here computes it, and it is
 * not carried in the DTO.
 */
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     기업별 지역별 마일리지 내역
    /// </summary>
    public class CompanyStatisticsByRegionVM : ABindableBase
    {
        private CompanyStatisticsByRegionDTO m_Dto;
        public CompanyStatisticsByRegionDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                // Swapping the DTO notifies only "Dto". Forwarding properties such as
                // sum_save_point keep showing stale values in bindings until their own names are
                // raised.
                RaisePropertyChanged("Dto");
            }
        }

        public CompanyStatisticsByRegionVM(CompanyStatisticsByRegionDTO dto)
        {
            Dto = dto;
        }
        
        /// <summary>
        /// tr_dt is a string rather than a DateTime and is passed through as text with no parsing.
        /// </summary>
        public string tr_dt
        {
            get { return Dto.tr_dt; }
            set
            {
                Dto.tr_dt = value;
                RaisePropertyChanged("tr_dt");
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
        public string company_name
        {
            get { return Dto.company_name; }
            set
            {
                Dto.company_name = value;
                RaisePropertyChanged("company_name");
            }
        }
        public string company_type_name
        {
            get { return Dto.company_type_name; }
            set
            {
                Dto.company_type_name = value;
                RaisePropertyChanged("company_type_name");
            }
        }
        public string representative_name
        {
            get { return Dto.representative_name; }
            set
            {
                Dto.representative_name = value;
                RaisePropertyChanged("representative_name");
            }
        }
        public string region_type_name
        {
            get { return Dto.region_type_name; }
            set
            {
                Dto.region_type_name = value;
                RaisePropertyChanged("region_type_name");
            }
        }
        /// <summary>
        /// The sums are decimal and passed through unchanged. Nothing here derives a balance or any
        /// other figure from sum_save_point and sum_use_point.
        /// </summary>
        public decimal sum_save_point
        {
            get { return Dto.sum_save_point; }
            set
            {
                Dto.sum_save_point = value;
                RaisePropertyChanged("sum_save_point");
            }
        }
        public decimal sum_use_point
        {
            get { return Dto.sum_use_point; }
            set
            {
                Dto.sum_use_point = value;
                RaisePropertyChanged("sum_use_point");
            }
        }

        /// <summary>
        /// Defaults to 0.0 until assigned and is not written back to the DTO, so replacing Dto
        /// leaves this value as it was.
        /// </summary>
        private double m_RevisitRate;
        public double RevisitRate
        {
            get { return m_RevisitRate; }
            set
            {
                m_RevisitRate = value;
                RaisePropertyChanged("RevisitRate");
            }
        }
    }
}
