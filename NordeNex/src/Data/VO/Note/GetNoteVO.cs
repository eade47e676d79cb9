/*
 * Request object holding a company id alongside the inherited authentication user and token.
 */
using NordeNex.Defines;
using mitarix;

namespace NordeNex.Data.VO.Note
{
    public class GetNoteVO : ABaseVO
    {
        /// <summary>
        /// 업소 고유번호
        /// </summary>
        public string CompanyId { get; set; }
    }
}
