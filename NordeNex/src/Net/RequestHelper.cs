using System.Collections.Generic;
using NordeNex.Data.Spec;
using NordeNex.Data.VO;
using NordeNex.Defines;
using Newtonsoft.Json;
using mitarix;

namespace NordeNex.Net
{
    public class RequestHelper
    {
        protected static DataResponse<T> GetWebResponse<T>( ServerActions action, ServerMethods method, IBaseVO vo ) where T : class, new()
        {
            string body = JsonConvert.SerializeObject( vo, ServerDefine.JSON_SETTINGS );

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add( "ACCESS_YYAD_USER", vo.AuthUser );
            headers.Add( "ACCESS_YYAD_TOKEN", vo.AuthToken );
            headers.Add( "ACCESS_YYAD_ACTION", action.GetStringValue() );
            headers.Add( "ACCESS_YYAD_METHOD", method.GetStringValue() );
            headers.Add( "Access-Control-Allow-Origin", "*" );

            var t = JsonHelper.Request<DataResponse<T>>( ServerDefine.SERVER_PREFIX, body, headers, "POST", 5000 );

            return t;
        }
    }
}
