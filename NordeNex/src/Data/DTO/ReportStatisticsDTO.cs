/*
 * A flat row with a string transaction_dt, company and customer identifiers, the ints save_point,
 * use_point, present_point and mileage, an Int64 visit_count, and first and last visit times.
 * Unlike CompanyVisitStatisticsDTO, its point figures are ints rather than decimals.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class ReportStatisticsDTO
    {
        public string transaction_dt { get; set; }
        public int customer_id { get; set; }
        public string company_id { get; set; }
        public string company_name { get; set; }
        public string nickname { get; set; }
        public string hp_no { get; set; }
        public string birth_day { get; set; }
        public string sex { get; set; }
        public int save_point { get; set; }
        public int use_point { get; set; }
        public int present_point { get; set; }
        public int mileage { get; set; }
        public Int64 visit_count { get; set; }
        public DateTime first_visit_dt { get; set; }
        public DateTime last_visit_dt { get; set; }
    }

}
