/*
 * The row wrapped by SearchCustomerResultVM, whose constructor reads nickname and hp_no from it,
 * so both must be non-null by then.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class SearchCustomerResultDTO
    {
        public int customer_id { get; set; }
        public string company_id { get; set; }
        public DateTime transaction_dt { get; set; }
        public string hp_no { get; set; }
        public string sex { get; set; }
        public string birth_day { get; set; }
        public string nickname { get; set; }
        public int present_point { get; set; }
    }
}
