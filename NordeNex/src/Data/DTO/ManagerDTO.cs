/*
 * Holds an int manager_id, a manager_name, a UInt32 manager_type_d and two timestamps, with no
 * logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class ManagerDTO
    {
        public int manager_id { get; set; }
        public string manager_name { get; set; }
        public UInt32 manager_type_d { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }
}
