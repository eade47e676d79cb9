/*
 * Request object carrying a user id and password alongside inherited authentication fields.
 */
namespace NordeNex.Data.VO.User
{
    public class UserLoginVO : ABaseVO
    {
        public string user_id { get; set; }
        public string user_pwd { get; set; }
    }
}
