/*
 * Request object holding one user id plus inherited authentication fields.
 */
namespace NordeNex.Data.VO.User
{
    public class DeleteUserVO : ABaseVO
    {
        public string UserId { get; set; }
    }
}
