/*
 * A property bag for a note: its ids, a UInt32 note_type_d with its note_type_name text,
 * manager_id with manager_name, the message and the timestamps.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanyNoteDTO
    {
        public int note_id { get; set; }
        public string company_id { get; set; }
        public UInt32 note_type_d { get; set; }
        public int manager_id { get; set; }
        public string message { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
        public string note_type_name { get; set; }
        public string manager_name { get; set; }
    }
}
