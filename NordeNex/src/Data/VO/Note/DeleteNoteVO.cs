namespace NordeNex.Data.VO.Note
{
    /// <summary>
    /// 코멘트 입력 정보가 담긴 VO
    /// </summary>
    public class DeleteNoteVO : ABaseVO
    {
        /// <summary>
        /// 코멘트 고유번호
        /// </summary>
        public int NoteId { get; set; }
    }
}
