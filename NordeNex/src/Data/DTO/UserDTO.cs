/*
 * A user property bag wrapped by UserVM; UserVM exposes every member except user_pwd, which can be
 * reached only through Dto.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class UserDTO
    {
        public string user_id { get; set; }
        public string user_name { get; set; }
        public string user_email { get; set; }
        public string user_pwd { get; set; }
        public UInt32 manager_type_d { get; set; }
        public string manager_type_name { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }

}
