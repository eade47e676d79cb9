namespace NordeNex.Data.VO.Banner
{
    /// <summary>
    ///     배너 수정 VO
    /// </summary>
    public class UpdateBannerVO : ABaseVO
    {
        /// <summary> 배너 유형 </summary>
        public uint BannerType { get; set; }

        /// <summary> 배너 URL </summary>
        public string BannerUrl { get; set; }

        /// <summary> 가로방향 전시 여부 </summary>
        public string LandscapeYn { get; set; }

        /// <summary> 배너 ID </summary>
        public int BannerId { get; set; }

        /// <summary> 전시 시간(초) </summary>
        public int Duration { get; set; }
    }
}
