/*
 * Request object holding one notice id plus the inherited authentication fields.
 */
using NordeNex.Defines;
using mitarix;

namespace NordeNex.Data.VO.Notice
{
    public class DeleteNoticeVO : ABaseVO
    {
        public int notice_id { get; set; }
    }
}
