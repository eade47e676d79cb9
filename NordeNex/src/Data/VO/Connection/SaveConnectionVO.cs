namespace NordeNex.Data.VO.Connection
{
    /// <summary>
    ///     접속이력 VO
    /// </summary>
    public class SaveConnectionVO : VO.ABaseVO
    {
        /// <summary> 기업 ID </summary>
        public string company_id { get; set; }

        /// <summary> 맥 어드레스 </summary>
        public string mac_address { get; set; }

        /// <summary> 로그인 횟수 </summary>
        public int login_count { get; set; }

        /// <summary> 마지막 로그인 IP </summary>
        public string last_login_ip { get; set; }
    }
}
