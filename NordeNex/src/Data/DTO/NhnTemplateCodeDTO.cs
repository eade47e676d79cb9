/*
 * A snake_case property bag for a template: code, plus_friend_id and plus_friend_type, name,
 * content, emphasis type, title, subtitle, message type, extra, ad text, and status with
 * status_name. Every field except the two timestamps is a string, and the class has no logic.
 * TemplateVM wraps a separate TemplateDTO whose camelCase members have similar names.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class NhnTemplateCodeDTO
    {
        public string template_code { get; set; }
        public string plus_friend_id { get; set; }
        public string plus_friend_type { get; set; }
        public string template_name { get; set; }
        public string template_content { get; set; }
        public string template_emphasize_type { get; set; }
        public string template_title { get; set; }
        public string template_subtitle { get; set; }
        public string template_message_type { get; set; }
        public string template_extra { get; set; }
        public string template_ad { get; set; }
        public string status { get; set; }
        public string status_name { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
    }
}
