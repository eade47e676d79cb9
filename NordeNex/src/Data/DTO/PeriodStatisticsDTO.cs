/*
 * Pairs a string sr_dt with an Int64 cnt and has no logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class PeriodStatisticsDTO
    {
        public string sr_dt { get; set; }
        public Int64 cnt { get; set; }
    }

}
