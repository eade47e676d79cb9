/*
 * Holds four Int64 counters (cnt, available_cnt, not_pay_cnt and unavailable_cnt) and no logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanySummaryDTO
    {
        public Int64 cnt { get; set; }
        public Int64 available_cnt { get; set; }
        public Int64 not_pay_cnt { get; set; }
        public Int64 unavailable_cnt { get; set; }
    }
}
