namespace NordeNex.Defines
{
    /// <summary>
    /// Static readonly fields initialize in textual order. BASE_URL must stay above
    /// ZENRENIX_DOWNLOAD_URL, which otherwise concatenates onto null and keeps only its suffix.
    /// </summary>
    public class ProgramParameters
    {
        /// <summary>
        /// 테스트 모드 여부
        /// </summary>
        public const bool TEST_MODE = false;

        /// <summary>
        /// 접속하는 서버의 주소
        /// </summary>
        public const string SERVICE_HOST = "service.example";
        /// <summary>
        /// 접속하는 서버의 포트
        /// </summary>
        public const int SERVICE_PORT = 8080;

        /// <summary>
        /// 서버의 URL (실행 프로그램 .config의 appSettings "BASE_URL", 없으면 기본 주소)
        /// </summary>
        public static readonly string BASE_URL = System.Configuration.ConfigurationManager.AppSettings["BASE_URL"] ?? string.Format( "http://{0}:{1}/std_web", SERVICE_HOST, SERVICE_PORT );

        /// <summary>
        /// 익명 다운로드 경로
        /// </summary>
        public static readonly string ZENRENIX_DOWNLOAD_URL = BASE_URL + "/ex/ZENRENIX";
    }
}
