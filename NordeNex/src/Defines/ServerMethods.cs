using mitarix;

namespace NordeNex.Defines
{
    /// <summary>
    /// 서버의 메소드 정의 종류입니다.
    /// </summary>
    public enum ServerMethods
    {
        /// <summary>
        /// GET 방식
        /// </summary>
        [StringValue("GET")]
        Get = 0,
        /// <summary>
        /// POST 방식
        /// </summary>
        [StringValue("Post")]
        Post,
        /// <summary>
        /// PUT 방식
        /// </summary>
        [StringValue("Put")]
        Put,
        /// <summary>
        /// PATCH 방식
        /// </summary>
        [StringValue("Patch")]
        Patch,
        /// <summary>
        /// DELETE 방식
        /// </summary>
        [StringValue("Delete")]
        Delete,
        /// <summary>
        /// 방문 상점 정보
        /// </summary>
        [StringValue("VisitByCompany")]
        VisitByCompany,
        /// <summary>
        /// 가맹점 지역 통계
        /// </summary>
        [StringValue("CompanyStatisticsByRegion")]
        CompanyStatisticsByRegion,
        /// <summary>
        /// 가맹점 통계 내용
        /// </summary>
        [StringValue("CompanyJoinStatistics")]
        CompanyJoinStatistics,
        /// <summary>
        /// 가맹점 방문 통계
        /// </summary>
        [StringValue("CompanyVisitStatistics")]
        CompanyVisitStatistics,
        /// <summary>
        /// 방문 차트 통계
        /// </summary>
        [StringValue("CompanyVisitChartStatistics")]
        CompanyVisitChartStatistics,
        /// <summary>
        /// 고객의 마일리지 기록 조회
        /// </summary>
        [StringValue("GetCustomerHistory")]
        GetCustomerHistory,
        /// <summary>
        /// 가게 담당자 목록 불러오기
        /// </summary>
        [StringValue("GetManager")]
        GetManager,
        /// <summary>
        /// 고객 마일리지 통계
        /// </summary>
        [StringValue("CustomerMileage")]
        CustomerMileage,
        /// <summary>
        /// 파일 업로드
        /// </summary>
        [StringValue("Upload")]
        Upload,
        /// <summary>
        /// 파일 다운로드
        /// </summary>
        [StringValue("Download")]
        Download,
        /// <summary>
        /// 고객 검색
        /// </summary>
        [StringValue("CustomerSearch")]
        CustomerSearch
    }
}
