/*
 * Request object with no fields beyond the inherited authentication user and token.
 */
namespace NordeNex.Data.VO.Transaction
{
    public class VisitorByCompanyVO : ABaseVO
    {
           
    }
}
