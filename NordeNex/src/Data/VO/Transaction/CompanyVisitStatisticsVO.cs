namespace NordeNex.Data.VO.Transaction
{
    /// <summary>
    /// Has the same date and Criteria fields as CompanyJoinStatisticsVO, with CompanyId in place of
    /// RegionType.
    /// </summary>
    public class CompanyVisitStatisticsVO : ABaseVO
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

        public string CompanyId { get; set; }
    }
}
