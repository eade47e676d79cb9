/*
 * Holds note_id, company_id, customer_id, message and timestamps; unlike CompanyNoteDTO, it
 * carries no type or manager fields.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class NoteDTO
    {
        public int note_id { get; set; }
        public string company_id { get; set; }
        public string message { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
        public int customer_id { get; set; }
    }
}
