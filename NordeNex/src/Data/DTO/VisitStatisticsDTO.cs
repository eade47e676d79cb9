/*
 * Holds an Int64 cnt with the decimals sum_saving and sum_using.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class VisitStatisticsDTO
    {
        public Int64 cnt { get; set; }
        public Decimal sum_saving { get; set; }
        public Decimal sum_using { get; set; }
    }
}
