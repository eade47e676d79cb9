namespace NordeNex.Data.VO.CommonCode
{
    /// <summary>
    ///     공통코드 수정 VO
    /// </summary>
    public class UpdateCommonCodeVO : VO.ABaseVO
    {
        /// <summary> 공통코드 ID </summary>
        public string code_id { get; set; }

        /// <summary> 공통코드 Detail ID </summary>
        public uint detail_id { get; set; }

        /// <summary> 공통코드 상세명 </summary>
        public string detail_name { get; set; }

        /// <summary> 사용 여부 </summary>
        public string use_yn { get; set; }
    }
}
