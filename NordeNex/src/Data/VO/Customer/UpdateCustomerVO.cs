namespace NordeNex.Data.VO.Customer
{
    /// <summary>
    ///     고객 정보 수정 VO
    /// </summary>
    public class UpdateCustomerVO : VO.ABaseVO
    {
        /// <summary> 고객 ID </summary>
        public int customer_id { get; set; }

        /// <summary> 성별 </summary>
        public string sex { get; set; }

        /// <summary> 생일 </summary>
        public string birth_day { get; set; }

        /// <summary> 닉네임 </summary>
        public string Nickname { get; set; }
    }
}
