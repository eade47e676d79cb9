/*
 * Has the same members as NoticeDTO plus a company_id string; hits is a UInt32, so it cannot go
 * negative, and the class holds no logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CompanyNoticeDTO
    {
        public int notice_id { get; set; }
        public string notice_title { get; set; }
        public string notice_contents { get; set; }
        public string notice_link { get; set; }
        public UInt32 hits { get; set; }
        public string temp_yn { get; set; }
        public DateTime create_dt { get; set; }
        public DateTime update_dt { get; set; }
        public string company_id { get; set; }
    }
}
