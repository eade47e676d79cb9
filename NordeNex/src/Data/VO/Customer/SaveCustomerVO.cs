namespace NordeNex.Data.VO.Customer
{
    /// <summary>
    ///     고객 저장 VO
    /// </summary>
    public class SaveCustomerVO : VO.ABaseVO
    {
        /// <summary> 핸드폰 번호 </summary>
        public string hp_no { get; set; }

        /// <summary> 성별 </summary>
        public string sex { get; set; }

        /// <summary> 생일 </summary>
        public string birth_day { get; set; }

        /// <summary> 닉네임 </summary>
        public string Nickname { get; set; }
    }
}
