/*
 * A view-model wrapping one TransactionDTO: each snake_case property mirrors the DTO member of the
 * same name. It reads from and writes into that single instance and raises its own name on every
 * set. It adds no state or derived values of its own, so the DTO stays the only store.
 */
using System;
using NordeNex.Data.DTO;

namespace NordeNex.Data.VM
{
    public class TransactionVM : ABindableBase
    {
        /// <summary>
        /// Every wrapper goes through this field, so it must be non-null before any property is
        /// read or written.
        /// </summary>
        private TransactionDTO m_Dto;

        /// <summary>
        /// Assigning through the property raises a "Dto" notification even during construction.
        /// </summary>
        public TransactionVM(TransactionDTO dto)
        {
            Dto = dto;
        }

        public TransactionDTO Dto
        {
            get { return m_Dto; }
            // Swapping the DTO raises only "Dto"; field names such as amount or save_point are not
            // raised.
            set
            {
                m_Dto = value;
                RaisePropertyChanged("Dto");
            }
        }

        public int transaction_id
        {
            get { return this.Dto.transaction_id; }
            set
            {
                this.Dto.transaction_id = value;
                RaisePropertyChanged("transaction_id");
            }
        }

        public int customer_id
        {
            get { return this.Dto.customer_id; }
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

        public int amount
        {
            get { return this.Dto.amount; }
            // There is no validation here, so negative or zero amounts and points are stored as
            // given.
            set
            {
                this.Dto.amount = value;
                RaisePropertyChanged("amount");
            }
        }

        public int save_point
        {
            get { return this.Dto.save_point; }
            set
            {
                this.Dto.save_point = value;
                RaisePropertyChanged("save_point");
            }
        }

        public int use_point
        {
            get { return this.Dto.use_point; }
            set
            {
                this.Dto.use_point = value;
                RaisePropertyChanged("use_point");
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

        public string manual_yn
        {
            get { return this.Dto.manual_yn; }
            // Any string is accepted; nothing restricts it to particular values.
            set
            {
                this.Dto.manual_yn = value;
                RaisePropertyChanged("manual_yn");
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

        /// <summary>
        /// Stored as an int, so an unset reference reads as 0, and nothing here checks that it
        /// names an existing transaction.
        /// </summary>
        public int ref_transaction_id
        {
            get { return this.Dto.ref_transaction_id; }
            set
            {
                this.Dto.ref_transaction_id = value;
                RaisePropertyChanged("ref_transaction_id");
            }
        }

        public DateTime create_dt
        {
            get { return this.Dto.create_dt; }
            // create_dt and update_dt are writable like any other field, and nothing here stamps
            // them automatically.
            set
            {
                this.Dto.create_dt = value;
                RaisePropertyChanged("create_dt");
            }
        }

        public DateTime update_dt
        {
            get { return this.Dto.update_dt; }
            set
            {
                this.Dto.update_dt = value;
                RaisePropertyChanged("update_dt");
            }
        }
    }
}
