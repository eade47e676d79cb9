using System.Collections.Generic;

namespace NordeNex.Core
{
    /// <summary>
    /// Http 요청 도우미 입니다.
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// Http 요청을 보냅니다.
        /// </summary>
        /// <typeparam name="T">반환 형식</typeparam>
        /// <param name="path">요청 주소</param>
        /// <param name="json">전송할 문자열</param>
        /// <returns></returns>
        public static T SendHttpRequest<T>(string path, string json) where T : class, new()
        {
            // Headers are rebuilt on every call. Each request goes out as POST with the same fixed
            // userid header and 5000 as the timeout argument.
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("userid", "zenrenix");
            headers.Add("Access-Control-Allow-Origin", "*");
            return mitarix.JsonHelper.Request<T>(path, json, headers, "POST", 5000);
        }
    }
}
