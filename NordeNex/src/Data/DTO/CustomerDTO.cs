/*
 * A customer property bag; birth_day is a string, and LatestVisitDate is the one PascalCase
 * member. Because LatestVisitDate is a non-nullable DateTime, it reads DateTime.MinValue until it
 * is assigned.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CustomerDTO
    {
        public int customer_id { get; set; }
        public string hp_no { get; set; }
        public string sex { get; set; }
        public string nickname { get; set; }
        public string birth_day { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
        public int current_mileage { get; set; }
        public DateTime LatestVisitDate { get; set; }
    }
}
