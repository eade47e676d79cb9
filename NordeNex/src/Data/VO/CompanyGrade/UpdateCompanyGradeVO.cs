namespace NordeNex.Data.VO.CompanyGrade
{
    /// <summary>
    ///     기업 정책 등급 수정 VO
    /// </summary>
    public class UpdateCompanyGradeVO : ABaseVO
    {
        /// <summary> 기업 ID </summary>
        public string CompanyId { get; set; }

        /// <summary> 정책 순서 </summary>
        public int Seq { get; set; }

        /// <summary> 정책명 </summary>
        public string GradeName { get; set; }

        /// <summary> 적립 비율 </summary>
        public int Ratio { get; set; }
    }
}
