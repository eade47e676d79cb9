/*
 * Pairs an int age with an Int64 cnt and holds no logic of its own.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class AgeStatisticsDTO
    {
        public int age { get; set; }
        public Int64 cnt { get; set; }
    }

}
