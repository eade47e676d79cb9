/*
 * Holds banner_id, a UInt32 banner_type_d, banner_url, landscape_yn, an int duration and
 * timestamps, with no logic or range checks.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class PosBannerDTO
    {
        public int banner_id { get; set; }
        public UInt32 banner_type_d { get; set; }
        public string banner_url { get; set; }
        public string landscape_yn { get; set; }
        public int duration { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }
}
