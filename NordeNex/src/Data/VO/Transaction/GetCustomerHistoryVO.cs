/*
 * Request object giving a from/to date range as strings, a customer id and a company id.
 */
namespace NordeNex.Data.VO.Transaction
{
    public class GetCustomerHistoryVO : ABaseVO
    {
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public int CustomerId { get; set; }
        public string CompanyId { get; set; }
    }
}
