/*
 * Constants for the network layer: the server address, the header names RequestHelper uses for
 * authentication and routing, release header names, and the JSON settings for request bodies.
 */
using Newtonsoft.Json;

namespace NordeNex.Defines
{
    public class ServerDefine
    {
        /// <summary>
        /// 관리 서버의 주소 (실행 프로그램 .config의 appSettings "SERVER_PREFIX", 없으면 기본 주소)
        /// </summary>
        public static readonly string SERVER_PREFIX = System.Configuration.ConfigurationManager.AppSettings["SERVER_PREFIX"] ?? "http://203.0.113.10:4991/yyad/";

        /// <summary>
        /// RequestHelper sends user, token, action and method under these keys, and a wildcard
        /// under the origin header.
        /// </summary>
        public const string ACCESS_YYAD_USER = "ACCESS_YYAD_USER";
        public const string ACCESS_YYAD_TOKEN = "ACCESS_YYAD_TOKEN";
        public const string ACCESS_YYAD_ACTION = "ACCESS_YYAD_ACTION";
        public const string ACCESS_YYAD_METHOD = "ACCESS_YYAD_METHOD";
        public const string Access_Control_Allow_Origin = "Access-Control-Allow-Origin";

        public const string RELEASE_YYAD_ITEM_ID = "RELEASE_YYAD_ITEM_ID";
        public const string RELEASE_YYAD_FILENAME = "RELEASE_YYAD_FILENAME";
        public const string RELEASE_YYAD_VERSION = "RELEASE_YYAD_VERSION";
        public const string RELEASE_YYAD_NOTE = "RELEASE_YYAD_NOTE";

        /// <summary>
        /// Dates are converted to local time, then written with milliseconds, the offset and an
        /// hour without a leading zero.
        /// </summary>
        public static JsonSerializerSettings JSON_SETTINGS = new JsonSerializerSettings() { DateFormatString = "yyyy-MM-ddTH:mm:ss.fffK", DateTimeZoneHandling = DateTimeZoneHandling.Local };
    }
}
