namespace NordeNex.Data.VO.CompanyNote
{
    /// <summary>
    ///     기업 요청사항 수정 VO
    /// </summary>
    public class UpdateCompanyNoteVO
    {
        /// <summary> 요청사항 ID </summary>
        public int note_id { get; set; }

        /// <summary> 요청사항 유형 공통코드 Detail ID </summary>
        public uint note_type_d { get; set; }

        /// <summary> 담당자 ID </summary>
        public int manager_id { get; set; }

        /// <summary> 메모 </summary>
        public string message { get; set; }
    }
}
