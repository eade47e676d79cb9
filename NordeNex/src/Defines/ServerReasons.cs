using mitarix;

namespace NordeNex.Defines
{
    /// <summary>
    /// 서버의 상태 코드 종류입니다.
    /// </summary>
    public enum ServerReasons
    {
        /// <summary>
        /// 200 OK
        /// </summary>
        [StringValue("OK")]
        OK = 200,
        /// <summary>
        /// 404 Not Found
        /// </summary>
        [StringValue("Not Found")]
        NotFound = 404,
        /// <summary>
        /// 500 Internal Server Error
        /// </summary>
        [StringValue("Error")]
        Error = 500,
        /// <summary>
        /// 동시에 데이터가 입력되어 선입력된 사용자가 있을 경우
        /// </summary>
        [StringValue("Exist")]
        Exist = 501
    }
}
