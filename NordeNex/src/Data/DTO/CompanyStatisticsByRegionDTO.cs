/*
 * A flat row that holds tr_dt as a string rather than a DateTime, company and region fields with
 * their *_name texts, and decimal sums of save and use points; it has no logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanyStatisticsByRegionDTO
    {
        public string tr_dt { get; set; }
        public string company_id { get; set; }
        public string company_name { get; set; }
        public UInt32 company_type_d { get; set; }
        public string company_type_name { get; set; }
        public string representative_name { get; set; }
        public UInt32 region_type_d { get; set; }
        public string region_type_name { get; set; }
        public Decimal sum_save_point { get; set; }
        public Decimal sum_use_point { get; set; }
    }

}
