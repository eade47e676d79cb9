/*
 * Pairs a UInt32 detail_id and its detail_name with an Int64 cnt.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class MapSearchResultDTO
    {
        public UInt32 detail_id { get; set; }
        public string detail_name { get; set; }
        public Int64 cnt { get; set; }
    }

}
