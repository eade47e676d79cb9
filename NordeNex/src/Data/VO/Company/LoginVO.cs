namespace NordeNex.Data.VO.Company
{
    /// <summary>
    ///     기업 조회 VO
    /// </summary>
    public class LoginVO : ABaseVO
    {
        /// <summary> 기업 ID </summary>
        public string company_id { get; set; }

        /// <summary> 기업 비밀번호 </summary>
        public string company_pwd { get; set; }
    }
}
