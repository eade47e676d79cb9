/*
 * Request object identifying a notice by id and carrying its title, contents, link, a hit flag and
 * a temp flag string.
 */
namespace NordeNex.Data.VO.Notice
{
    public class UpdateNoticeVO : ABaseVO
    {
        public int notice_id { get; set; }
        public string notice_title { get; set; }
        public string notice_contents { get; set; }
        public string notice_link { get; set; }
        public bool IsHit { get; set; }
        public string temp_yn { get; set; }
    }
}
