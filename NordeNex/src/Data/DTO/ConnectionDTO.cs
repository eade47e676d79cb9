/*
 * Holds a company_id with a mac_address string, an int login_count, last_login_ip and timestamps;
 * it is a property bag only.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class ConnectionDTO
    {
        public string company_id { get; set; }
        public string mac_address { get; set; }
        public int login_count { get; set; }
        public string last_login_ip { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }

}
