/*
 * Holds item_id, a version string and separate int major, minor and build values; nothing here
 * keeps the string and the three numbers in step.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class ReleaseDTO
    {
        public int release_id { get; set; }
        public string item_id { get; set; }
        public string version { get; set; }
        public int major { get; set; }
        public int minor { get; set; }
        public int build { get; set; }
        public string note { get; set; }
        public string use_yn { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }
}
