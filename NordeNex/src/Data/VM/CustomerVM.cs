/*
 * Wraps a customer DTO for binding and adds a display name built once in the constructor. The
 * DTO-backed properties forward to Dto and raise PropertyChanged. current_mileage is read-only,
 * while LatestVisitDate and CustomerName raise no notification.
 */
using System;
using NordeNex.Data.DTO;
using NordeNex.Data.VM;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     고객 VM
    /// </summary>
    public class CustomerVM : ABindableBase
    {
        private CustomerDTO m_Dto;
        public CustomerDTO Dto
        {
            get { return m_Dto; }
            set
            {
                m_Dto = value;
                RaisePropertyChanged("Dto");
            }
        }

        public CustomerVM(CustomerDTO dto)
        {
            Dto = dto;
            // Uses the nickname, or else the last four characters of hp_no, followed by "님". For
            // example, nickname "" with hp_no "01000001234" gives Substring(7, 4) = "1234" and the
            // name "1234님". A null nickname throws NullReferenceException. An empty nickname with
            // an hp_no shorter than four characters makes Substring throw
            // ArgumentOutOfRangeException. Later changes to nickname or hp_no do not rebuild the
            // name.
            CustomerName =
                (dto.nickname.Length > 0
                    ? dto.nickname
                    : dto.hp_no.Substring(dto.hp_no.Length - 4, 4)) + "님";
        }

        /// <summary> vo 추가 </summary>
        public string CustomerName { get; private set; }

       

        /// <summary>
        /// Auto-property with no change notification, so a bound view does not see later
        /// assignments.
        /// </summary>
        public DateTime LatestVisitDate { get; set; }


        public int customer_id
        {
            get { return Dto.customer_id; }
            set
            {
                Dto.customer_id = value;
                RaisePropertyChanged("customer_id");
            }
        }
        public string hp_no
        {
            get { return Dto.hp_no; }
            set
            {
                Dto.hp_no = value;
                RaisePropertyChanged("hp_no");
            }
        }
        public string sex
        {
            get { return Dto.sex; }
            set
            {
                Dto.sex = value;
                RaisePropertyChanged("sex");
            }
        }
        public string nickname
        {
            get { return Dto.nickname; }
            set
            {
                Dto.nickname = value;
                RaisePropertyChanged("nickname");
            }
        }
        public string birth_day
        {
            get { return Dto.birth_day; }
            set
            {
                Dto.birth_day = value;
                RaisePropertyChanged("birth_day");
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
        /// Getter only, so bindings cannot write the mileage back through this view model.
        /// </summary>
        public int current_mileage
        {
            get { return Dto.current_mileage; }
        }
    }
}
