/*
 * Request object holding a single notice id plus inherited authentication fields.
 */
namespace NordeNex.Data.VO.Notice
{
    public class GetNoticeVO : ABaseVO
    {
        public int notice_id { get; set; }
    }
}
