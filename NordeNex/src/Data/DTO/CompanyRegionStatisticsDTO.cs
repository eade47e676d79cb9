/*
 * A flat result row that combines company fields (ids, address, representative, and type codes
 * beside their *_name texts) with aggregate values: the decimals sum_save_point and sum_use_point
 * and a float RevisitRate. It is a property bag only, so the figures are whatever the caller
 * assigns.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanyRegionStatisticsDTO
    {
        public string company_id { get; set; }
        public string company_name { get; set; }
        public uint company_type_d { get; set; }
        public string company_address { get; set; }
        public uint mileage_type_d { get; set; }
        public string representative_name { get; set; }
        public string representative_hp_no { get; set; }
        public uint region_type_d { get; set; }
        public string plus_friend_id { get; set; }
        public string use_yn { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
        public string company_type_name { get; set; }
        public string mileage_type_name { get; set; }
        public string region_type_name { get; set; }
        public decimal sum_save_point { get; set; }
        public decimal sum_use_point { get; set; }
        /// <summary>
        /// The only PascalCase member here, and a float, unlike the decimal sums.
        /// </summary>
        public float RevisitRate { get; set; }
    }

}
