using Newtonsoft.Json;

namespace NordeNex.Defines
{
    public class ServerDefine
    {
        public const string SERVER_PREFIX = "http://203.0.113.10:4991/yyad/";

        public const string ACCESS_YYAD_USER = "ACCESS_YYAD_USER";
        public const string ACCESS_YYAD_TOKEN = "ACCESS_YYAD_TOKEN";
        public const string ACCESS_YYAD_ACTION = "ACCESS_YYAD_ACTION";
        public const string ACCESS_YYAD_METHOD = "ACCESS_YYAD_METHOD";
        public const string Access_Control_Allow_Origin = "Access-Control-Allow-Origin";

        public const string RELEASE_YYAD_ITEM_ID = "RELEASE_YYAD_ITEM_ID";
        public const string RELEASE_YYAD_FILENAME = "RELEASE_YYAD_FILENAME";
        public const string RELEASE_YYAD_VERSION = "RELEASE_YYAD_VERSION";
        public const string RELEASE_YYAD_NOTE = "RELEASE_YYAD_NOTE";

        public static JsonSerializerSettings JSON_SETTINGS = new JsonSerializerSettings() { DateFormatString = "yyyy-MM-ddTH:mm:ss.fffK", DateTimeZoneHandling = DateTimeZoneHandling.Local };
    }
}
