/*
 * Sends a SaveReleaseVO to the server through RequestHelper, routed by the File action and Upload
 * method headers, and returns an untyped response.
 */
using System.Windows;
using NordeNex.Data.Spec;
using NordeNex.Data.VO;
using NordeNex.Data.VO.Release;
using NordeNex.Defines;

namespace NordeNex.Net
{
    public class FileRequest : RequestHelper
    {
        /// <summary>
        /// 파일을 올린다.
        /// </summary>
        /// <param name="vo"></param>
        /// <returns></returns>
        public static DataResponse<object> Upload( SaveReleaseVO vo )
        {
            return GetWebResponse<object>( ServerActions.File, ServerMethods.Upload, vo );
        }
    }
}
