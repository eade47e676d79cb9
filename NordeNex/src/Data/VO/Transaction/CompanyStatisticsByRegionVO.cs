namespace NordeNex.Data.VO.Transaction
{
    /// <summary>
    /// RegionType here selects region granularity, unlike CompanyJoinStatisticsVO, where it picks
    /// store versus customer region.
    /// </summary>
    public class CompanyStatisticsByRegionVO : ABaseVO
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
        /// 지역 옵션
        /// 0: 시
        /// 1: 구
        /// 2: 동
        /// 3: 상세
        /// </summary>
        public int RegionType { get; set; }
    }
}
