/*
 * A plain property bag with no behaviour: every member is an auto-property, so values change only
 * when callers assign them. Several settings come in string/uint pairs (company_type_c and
 * company_type_d, and likewise mileage, region, api and cms_pay). These pairs have the same shape
 * as CommonCodeDTO's code_id and detail_id, and most have a matching *_name string beside them.
 * Grades nests CompanyGradeDTO rows under the company.
 */
using System;
using System.Collections.Generic;

namespace NordeNex.Data.DTO
{
    public class CompanyDTO
    {
        public string company_id { get; set; }
        public string company_pwd { get; set; }
        public string company_name { get; set; }
        /// <summary>
        /// The _c, _d and _name members travel together, but nothing here checks that the name text
        /// matches the uint.
        /// </summary>
        public string company_type_c { get; set; }
        public uint company_type_d { get; set; }
        public string company_hp_no { get; set; }
        public string company_email { get; set; }
        public string company_address { get; set; }
        public string mileage_type_c { get; set; }
        public uint mileage_type_d { get; set; }
        public string representative_name { get; set; }
        public string representative_hp_no { get; set; }
        public string rating_yn { get; set; }
        public string pc_url { get; set; }
        public string mobile_url { get; set; }
        public int expired_days { get; set; }
        public string region_type_c { get; set; }
        public uint region_type_d { get; set; }
        public string business_license_number { get; set; }
        public string plus_friend_id { get; set; }
        public string alimtalk_save_template_code { get; set; }
        public string alimtalk_use_template_code { get; set; }
        public string alimtalk_first_template_code { get; set; }
        public int opening_manager { get; set; }
        public int consulting_manager { get; set; }
        public string note { get; set; }
        public string use_yn { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an unassigned unavailable_dt reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime unavailable_dt { get; set; }
        public string api_type_c { get; set; }
        public uint api_type_d { get; set; }
        public int cms_pay_dt { get; set; }
        public string cms_pay_c { get; set; }
        public uint cms_pay_d { get; set; }
        /// <summary>
        /// Nothing in this class keeps grade_count equal to Grades.Count, because the two are set
        /// independently.
        /// </summary>
        public int grade_count { get; set; }
        public string use_note_yn { get; set; }
        public string use_tablet { get; set; }
        public int mileage_under_limit { get; set; }
        public string default_url { get; set; }
        public string auto_hide_yn { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
        public string company_type_name { get; set; }
        public string mileage_type_name { get; set; }
        public string region_type_name { get; set; }
        public string api_type_name { get; set; }
        public string manager_name { get; set; }
        public string cms_pay_name { get; set; }

        /// <summary>
        /// Not initialised here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<CompanyGradeDTO> Grades { get; set; }
    }

}
