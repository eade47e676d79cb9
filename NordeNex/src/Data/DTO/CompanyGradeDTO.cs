/*
 * Holds a company_id, an int seq, a grade_name and an int ratio with two timestamps;
 * CompanyDTO.Grades carries lists of it.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanyGradeDTO
    {
        public string company_id { get; set; }
        public int seq { get; set; }
        public string grade_name { get; set; }
        public int ratio { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }

}
