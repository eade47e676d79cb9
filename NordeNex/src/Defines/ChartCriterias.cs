namespace NordeNex.Defines
{
    /// <summary>
    /// Chart 조회 기준
    /// </summary>
    public enum ChartCriterias
    {
        /// <summary>
        /// 연도
        /// </summary>
        Year = 1,
        /// <summary>
        /// 월
        /// </summary>
        Month,
        /// <summary>
        /// 주
        /// </summary>
        Week,
        /// <summary>
        /// 일
        /// </summary>
        Day
    }
}
