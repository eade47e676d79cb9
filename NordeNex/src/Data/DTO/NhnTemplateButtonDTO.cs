/*
 * A property bag that pairs template_code with an int ordering and holds btn_type, name, the link
 * and scheme strings, and timestamps.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class NhnTemplateButtonDTO
    {
        public string template_code { get; set; }
        public int ordering { get; set; }
        public string btn_type { get; set; }
        public string name { get; set; }
        public string link_mo { get; set; }
        public string link_pc { get; set; }
        public string scheme_ios { get; set; }
        public string scheme_android { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }

}
