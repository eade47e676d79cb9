/*
 * Request object holding HpNo and a company id plus inherited authentication fields.
 */
namespace NordeNex.Data.VO.Transaction
{
    public class CustomerMileageVO : ABaseVO
    {
        public string HpNo { get; set; }
        public string CompanyId { get; set; }
    }
}
