/*
 * Pairs a company_id with an hp_no string and two timestamps, with no logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanyTabletDTO
    {
        public string company_id { get; set; }
        public string hp_no { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }
}
