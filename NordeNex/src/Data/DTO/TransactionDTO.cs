/*
 * A transaction property bag that TransactionVM wraps one-to-one. ref_transaction_id is a plain
 * int, so an unset reference reads as 0, and every DateTime reads DateTime.MinValue until it is
 * assigned.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class TransactionDTO
    {
        public int transaction_id { get; set; }
        public int customer_id { get; set; }
        public string company_id { get; set; }
        public int amount { get; set; }
        public int save_point { get; set; }
        public int use_point { get; set; }
        public int present_point { get; set; }
        public string manual_yn { get; set; }
        public DateTime transaction_dt { get; set; }
        public int ref_transaction_id { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }

}
