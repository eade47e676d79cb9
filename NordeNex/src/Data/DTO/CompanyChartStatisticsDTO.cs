/*
 * Pairs a string criteria with an Int64 cnt and has no logic of its own.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanyChartStatisticsDTO
    {
        public string criteria { get; set; }
        public Int64 cnt { get; set; }
    }

}
