namespace NordeNex.Data.VO.Company
{
    /// <summary>
    ///     등록할 기업 VO
    /// </summary>
    public class SaveCompanyVO : VO.ABaseVO
    {
        /// <summary> 기업 ID </summary>
        public string company_id { get; set; }

        /// <summary> 기업 비밀번호 </summary>
        public string company_pwd { get; set; }

        /// <summary> 기업 이름 </summary>
        public string company_name { get; set; }

        /// <summary> 기업 타입 ID </summary>
        public uint company_type_d { get; set; }

        /// <summary> 마일리지/포인트 타입 ID </summary>
        public uint mileage_type_d { get; set; }

        /// <summary> 대표자 이름 </summary>
        public string representative_name { get; set; }

        /// <summary> 대표자 휴대폰 번호 </summary>
        public string representative_hp_no { get; set; }

        /// <summary> 유효기간 </summary>
        public int expired_days { get; set; }

        /// <summary> 지역 타입 ID </summary>
        public uint region_type_d { get; set; }

        /// <summary> 사업자 등록번호 </summary>
        public string business_license_number { get; set; }

        /// <summary> 플러스 친구 ID </summary>
        public string plus_friend_id { get; set; }

        /// <summary> 금액 적립 시 발송 알림톡 템플릿 ID </summary>
        public string alimtalk_save_template_code { get; set; }

        /// <summary> 금액 사용 시 발송 알림톡 템플릿 ID </summary>
        public string alimtalk_use_template_code { get; set; }

        /// <summary> 고객 최초 방문 발송 알림톡 템플릿 ID </summary>
        public string alimtalk_first_template_code { get; set; }

        /// <summary> 개설 담당자 ID </summary>
        public int opening_manager { get; set; }

        /// <summary> 상담 담당자 </summary>
        public int consulting_manager { get; set; }

        /// <summary> 사용여부 </summary>
        public string use_yn { get; set; }

        /// <summary> API 유형 </summary>
        public uint api_type_d { get; set; }

        /// <summary> 정액제 결제일 </summary>
        public int cms_pay_dt { get; set; }

        /// <summary> 정액제 결제 유형 공통코드 Detail ID </summary>
        public uint cms_pay_d { get; set; }

        /// <summary> 등록 일자 </summary>
        public System.DateTime create_dt { get; set; }
        
        /// <summary> 마일리지 적립 한계 금액 </summary>
        public int mileage_under_limit { get; set; }

        /// <summary> 회사 번호 </summary>
        public string company_hp_no { get; set; }
        
        /// <summary> 기본 URL </summary>
        public string default_url { get; set; }
    }
}
