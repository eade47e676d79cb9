/*
 * A flat row holding the company name, create_dt, phone and representative, and three UInt32 type
 * codes, each beside its *_name text. It also holds decimal sums of saved and used points. It has
 * no company_id, so a row carries no key back to CompanyDTO.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class RegionStatisticsDTO
    {
        public string company_name { get; set; }
        public DateTime create_dt { get; set; }
        public UInt32 company_type_d { get; set; }
        public string company_type_name { get; set; }
        public UInt32 mileage_type_d { get; set; }
        public string mileage_type_name { get; set; }
        public string company_hp_no { get; set; }
        public string representative_name { get; set; }
        public UInt32 region_type_d { get; set; }
        public string region_type_name { get; set; }
        public Decimal sum_save_point { get; set; }
        public Decimal sum_use_point { get; set; }
    }
}
