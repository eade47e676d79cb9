namespace NordeNex.Data.VO.Transaction
{
    /// <summary>
    /// 매장의 가입 통계
    /// </summary>
    public class CompanyJoinStatisticsVO : ABaseVO
    {
        /// <summary>
        /// 조회 시작 날짜
        /// </summary>
        public string FromDate { get; set; }
        /// <summary>
        /// 조회 종료 날짜
        /// </summary>
        public string ToDate { get; set; }

        /// <summary>
        /// 통계 기준
        /// 1: 년, 시
        /// 2: 년, 월
        /// 3: 년, 주, 일월화수목금토 
        /// 4: 년, 월, 일
        /// </summary>
        public int Criteria { get; set; }

        /// <summary>
        /// 지역 옵션
        /// 0: 가입한 매장의 지역
        /// 1: 가입한 고객의 지역
        /// </summary>
        public int RegionType { get; set; }
    }
}
