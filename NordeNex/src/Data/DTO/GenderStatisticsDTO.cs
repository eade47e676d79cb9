/*
 * Pairs a string sex with an Int64 cnt and has no logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class GenderStatisticsDTO
    {
        public string sex { get; set; }
        public Int64 cnt { get; set; }
    }
}
