namespace NordeNex.Data.VO.CommonCode
{
    /// <summary>
    ///     공통코드 저장 VO
    /// </summary>
    public class SaveCommonCodeVO : VO.ABaseVO
    {
        /// <summary> 공통코드 상세명 </summary>
        public string DetailName { get; set; }
    }
}
