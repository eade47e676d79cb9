/*
 * Request object with a user's id, password, name, email and unsigned manager type, plus
 * authentication fields.
 */
using NordeNex.Defines;
using mitarix;

namespace NordeNex.Data.VO.User
{
    public class SaveUserVO : ABaseVO
    {
        public string UserId { get; set; }
        public string UserPwd { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public uint ManagerType { get; set; }
    }
}
