/*
 * Holds a template_code with an int comment_id, content, user_name and status; create_at is a
 * string, kept apart from the DateTime create_dt.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class NhnTemplateCommentDTO
    {
        public string template_code { get; set; }
        public int comment_id { get; set; }
        public string content { get; set; }
        public string user_name { get; set; }
        public string create_at { get; set; }
        public string status { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }
}
