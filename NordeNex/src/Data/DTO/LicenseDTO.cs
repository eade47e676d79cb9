/*
 * Holds the login_id, machine_name, board_sn and processor_id strings, the ints registration_count
 * and re_registration_count_limit, and timestamps. Nothing here compares the two counts.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class LicenseDTO
    {
        public string login_id { get; set; }
        public string machine_name { get; set; }
        public string board_sn { get; set; }
        public string processor_id { get; set; }
        public int registration_count { get; set; }
        public int re_registration_count_limit { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }
}
