/*
 * A per-customer row: an int mileage, an Int64 visit_count, first and last visit times, and
 * decimal sums of saving and using mileage; it holds no logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CustomerMileageDTO
    {
        public int customer_id { get; set; }
        public string hp_no { get; set; }
        public string nickname { get; set; }
        public int mileage { get; set; }
        public Int64 visit_count { get; set; }
        public DateTime last_visit_dt { get; set; }
        public DateTime first_visit_dt { get; set; }
        public Decimal sum_saving_mileage { get; set; }
        public Decimal sum_using_mileage { get; set; }
    }

}
