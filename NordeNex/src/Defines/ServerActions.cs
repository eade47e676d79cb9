using mitarix;

namespace NordeNex.Defines
{
    /// <summary>
    /// 서버의 행동 정의 종류입니다.
    /// </summary>
    public enum ServerActions
    {
        /// <summary>
        /// 관리자 행동
        /// </summary>
        [StringValue("yyad/user")]
        User = 0,
        /// <summary>
        /// 필드 행동
        /// </summary>
        [StringValue("yyad/common_code")]
        CommonCode,
        /// <summary>
        /// 가맹점 행동
        /// </summary>
        [StringValue("yyad/company")]
        Company,
        /// <summary>
        /// PC-NC '테이블-NC기기' 행동
        /// </summary>
        [StringValue("yyad/connection")]
        Connection,
        /// <summary>
        /// 가맹점에 적립된 고객 행동
        /// </summary>
        [StringValue("yyad/customer")]
        Customer,
        /// <summary>
        /// 네이버 알림톡 템플릿 행동
        /// </summary>
        [StringValue("yyad/nhn_template_code")]
        NhnTemplateCode,
        /// <summary>
        /// 네이버 알림톡 버튼 행동
        /// </summary>
        [StringValue("yyad/nhn_template_button")]
        NhnTemplateButton,
        /// <summary>
        /// 알림톡 태그 행동
        /// </summary>
        [StringValue("yyad/nhn_template_comment")]
        NhnTemplateComment,
        /// <summary>
        /// 유저 쪽지 행동
        /// </summary>
        [StringValue("yyad/note")]
        Note,
        /// <summary>
        /// 업데이트 및 소식 행동
        /// </summary>
        [StringValue("yyad/notice")]
        Notice,
        /// <summary>
        /// POS 배너 행동
        /// </summary>
        [StringValue("yyad/pos_banner")]
        PosBanner,
        /// <summary>
        /// 가맹점에 적립된 고객의 기록 행동
        /// </summary>
        [StringValue("yyad/transaction")]
        Transaction,
        /// <summary>
        /// 파일 전송을 위한 행동
        /// </summary>
        [StringValue("yyad/file")]
        File
    }
}
