/*
 * A view-model that wraps one SearchCustomerResultDTO and exposes its fields as properties. Each
 * property reads from and writes into that same instance and raises a change notification through
 * RaisePropertyChanged on every set. The constructor also derives a display name once, at
 * creation.
 */
using System;
using NordeNex.Data.DTO;

namespace NordeNex.Data.VM
{
    public class SearchCustomerResultVM : ABindableBase
    {
        private SearchCustomerResultDTO m_Dto;

        public SearchCustomerResultVM(SearchCustomerResultDTO dto)
        {
            Dto = dto;
            // Uses nickname when it is non-empty, otherwise the last four characters of hp_no,
            // then appends "님". For example, nickname "" with hp_no "01012345678" gives "5678님". A
            // null nickname throws NullReferenceException, and an hp_no shorter than four
            // characters throws ArgumentOutOfRangeException.
            this.CustomerName = (dto.nickname.Length > 0 ? dto.nickname : dto.hp_no.Substring(dto.hp_no.Length - 4, 4)) + "님";
        }

        public SearchCustomerResultDTO Dto
        {
            get { return m_Dto; }
            // Raises only the name "Dto"; the per-field property names are not raised when the
            // wrapped instance is replaced.
            set
            {
                m_Dto = value;
                RaisePropertyChanged("Dto");
            }
        }

        public int customer_id
        {
            get { return this.Dto.customer_id; }
            // Setters write straight into the wrapped DTO, so anyone holding that DTO sees the
            // change, and they raise even when the value is unchanged.
            set
            {
                this.Dto.customer_id = value;
                RaisePropertyChanged("customer_id");
            }
        }

        public string company_id
        {
            get { return this.Dto.company_id; }
            set
            {
                this.Dto.company_id = value;
                RaisePropertyChanged("company_id");
            }
        }

        public DateTime transaction_dt
        {
            get { return this.Dto.transaction_dt; }
            set
            {
                this.Dto.transaction_dt = value;
                RaisePropertyChanged("transaction_dt");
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

        public string sex
        {
            get { return this.Dto.sex; }
            set
            {
                this.Dto.sex = value;
                RaisePropertyChanged("sex");
            }
        }

        public string birth_day
        {
            get { return this.Dto.birth_day; }
            set
            {
                this.Dto.birth_day = value;
                RaisePropertyChanged("birth_day");
            }
        }

        public string nickname
        {
            get { return this.Dto.nickname; }
            set
            {
                this.Dto.nickname = value;
                RaisePropertyChanged("nickname");
            }
        }

        public int present_point
        {
            get { return this.Dto.present_point; }
            set
            {
                this.Dto.present_point = value;
                RaisePropertyChanged("present_point");
            }
        }

        /// <summary>
        /// Set only in the constructor and never raised, so it goes stale if nickname, hp_no or Dto
        /// change later.
        /// </summary>
        public string CustomerName
        {
            get;
            private set;
        }
    }
}
