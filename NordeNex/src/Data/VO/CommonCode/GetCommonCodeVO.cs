namespace NordeNex.Data.VO.CommonCode
{
    /// <summary>
    ///     공통코드 상세 조회 VO
    /// </summary>
    public class GetCommonCodeVO : ABaseVO
    {
        /// <summary> 공통코드 ID </summary>
        public string code_id { get; set; }
    }
}
