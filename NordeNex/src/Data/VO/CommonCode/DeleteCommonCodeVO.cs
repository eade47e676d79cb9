namespace NordeNex.Data.VO.CommonCode
{
    /// <summary>
    ///     공통코드 삭제 VO
    /// </summary>
    public class DeleteCommonCodeVO : ABaseVO
    {
        /// <summary> 공통코드 Detail ID </summary>
        public uint DetailId { get; set; }
    }
}
