namespace NordeNex.Data.VO.Customer
{
    /// <summary>
    ///     고객 조회 VO
    /// </summary>
    public class GetCustomerVO : VO.ABaseVO
    {
        /// <summary> 고객 ID </summary>
        public int CustomerId { get; set; }
    }
}
