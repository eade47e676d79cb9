namespace NordeNex.Data.VO.Company
{
    /// <summary>
    ///     기업 삭제 VO
    /// </summary>
    public class DeleteCompanyVO : VO.ABaseVO
    {
        /// <summary> 기업 ID </summary>
        public string company_id { get; set; }
    }
}
