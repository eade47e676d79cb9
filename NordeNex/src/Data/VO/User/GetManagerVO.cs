/*
 * Request object holding an unsigned manager type plus inherited authentication fields.
 */
using NordeNex.Defines;
using mitarix;

namespace NordeNex.Data.VO.User
{
    public class GetManagerVO : ABaseVO
    {
        /// <summary>
        /// 관리자 등급
        /// </summary>
        public uint ManagerType { get; set; }
    }
}
