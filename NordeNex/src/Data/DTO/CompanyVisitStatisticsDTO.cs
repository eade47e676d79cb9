/*
 * A flat row that mixes company and customer fields with visit aggregates: decimal point sums,
 * first and last visit times, an Int64 visit_count and an int present_point. tr_dt and birth_day
 * are strings, so whoever fills them sets their format.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanyVisitStatisticsDTO
    {
        public string tr_dt { get; set; }
        public string company_id { get; set; }
        public string company_name { get; set; }
        public int customer_id { get; set; }
        public string nickname { get; set; }
        public string hp_no { get; set; }
        public string birth_day { get; set; }
        public string sex { get; set; }
        public Decimal sum_save_point { get; set; }
        public Decimal sum_use_point { get; set; }
        public DateTime last_visit_dt { get; set; }
        public DateTime first_visit_dt { get; set; }
        public Int64 visit_count { get; set; }
        public int present_point { get; set; }
    }

}
