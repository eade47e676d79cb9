/*
 * Request objects share this base, which carries the authentication user and token.
 */
namespace NordeNex.Data.VO
{
    public abstract class ABaseVO : IBaseVO
    {
        public string AuthUser { get; set; }
        public string AuthToken { get; set; }
    }

    public class DefaultAuthVO : ABaseVO
    {

    }
}
