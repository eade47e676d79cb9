/*
 * Builds and sends server calls: the request object becomes the JSON body, authentication and
 * routing go into headers, and the reply is parsed as a typed DataResponse.
 */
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
            // The whole object is serialized, so the user and token also appear in the body.
            string body = JsonConvert.SerializeObject( vo, ServerDefine.JSON_SETTINGS );

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add( ServerDefine.ACCESS_YYAD_USER, vo.AuthUser );
            headers.Add( ServerDefine.ACCESS_YYAD_TOKEN, vo.AuthToken );
            headers.Add( ServerDefine.ACCESS_YYAD_ACTION, action.GetStringValue() );
            headers.Add( ServerDefine.ACCESS_YYAD_METHOD, method.GetStringValue() );
            headers.Add( ServerDefine.Access_Control_Allow_Origin, "*" );

            // All calls POST to the single SERVER_PREFIX address, so only the action and method
            // headers select the operation.
            return JsonHelper.Request<DataResponse<T>>( ServerDefine.SERVER_PREFIX, body, headers, "POST", 5000 );
        }
    }
}
