/*
 * A plain property bag that pairs a string code_id and code_name with a UInt32 detail_id and
 * detail_name, plus use_yn and two timestamps.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CommonCodeDTO
    {
        public string code_id { get; set; }
        public string code_name { get; set; }
        public UInt32 detail_id { get; set; }
        public string detail_name { get; set; }
        public string use_yn { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }
}
