namespace NordeNex.Data.VO.Note
{
    /// <summary>
    ///     쪽지 발송 VO
    /// </summary>
    public class SaveNoteVO : VO.ABaseVO
    {
        /// <summary> 기업 ID </summary>
        public string CompanyId { get; set; }

        /// <summary> 메시지 </summary>
        public string Message { get; set; }

        /// <summary> 고객 휴대폰 번호 </summary>
        public string HpNo { get; set; }
    }
}
