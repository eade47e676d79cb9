/*
 * Pairs a string criteria with an Int64 cnt, in the same shape as CompanyChartStatisticsDTO.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class VisitConditionStatisticsDTO
    {
        public string criteria { get; set; }
        public Int64 cnt { get; set; }
    }
}
