/*
 * Request object with a notice title, contents, link and temp flag string, plus authentication
 * fields.
 */
namespace NordeNex.Data.VO.Notice
{
    public class SaveNoticeVO : ABaseVO
    {
        public string notice_title { get; set; }
        public string notice_contents { get; set; }
        public string notice_link { get; set; }
        public string temp_yn { get; set; }
    }
}
