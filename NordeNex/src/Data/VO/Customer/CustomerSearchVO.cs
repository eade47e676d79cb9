namespace NordeNex.Data.VO.Customer
{
    /// <summary>
    ///     고객 검색
    /// </summary>
    public class CustomerSearchVO : ABaseVO
    {
        /// <summary> 기업 ID </summary>
        public string CompanyId { get; set; }

        /// <summary> 휴대폰 번호 </summary>
        public string HpNo { get; set; }
    }
}
