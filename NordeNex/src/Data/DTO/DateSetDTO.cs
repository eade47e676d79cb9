/*
 * Pairs a string t with an Int64 v and nothing more.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class DateSetDTO
    {
        public string t { get; set; }
        public Int64 v { get; set; }
    }
}
