using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using static ToastLib.Data.DTO.GetModifyTemplateDTO.TemplateModificationsResponseDTO.TemplateDTO;

namespace NordeNex.Data.DTO.Toast
{
    /// <summary>
    /// Template record for alimtalk and friendtalk messages. The codes allowed in status,
    /// template_message_type and use_yn are listed on those members.
    /// </summary>
    public class ToastTemplateDTO
    {
        /// <summary>
        /// Every new instance already holds three ButtonDTO entries, so the UI can bind to button
        /// slots 0 to 2 without checking the list length.
        /// </summary>
        public ToastTemplateDTO()
        {
            // Assigning a new list to buttons replaces these three entries, and the new list can
            // hold any number of buttons.
            buttons = new List<ButtonDTO>();
            buttons.Add(new ButtonDTO());
            buttons.Add(new ButtonDTO());
            buttons.Add(new ButtonDTO());
        }

        /// <summary>
        ///   - 템플릿 코드
        /// </summary>
        public string template_code { get; set; }

        /// <summary>
        ///   - 알림톡, 친구톡으로 발송할 플러스 친구 아이디
        /// </summary>
        public string plus_friend_id { get; set; }

        /// <summary>
        ///   - 템플릿 명
        /// </summary>
        public string template_name { get; set; }

        /// <summary>
        ///   - 알림톡 내용
        /// </summary>
        public string template_content { get; set; }

        public string template_emphasize_type { get; set; }

        public string template_title { get; set; }

        public string template_subtitle { get; set; }

        /// <summary>
        ///   - TEXT : 텍스트형, IMAGE : 이미지형, ITEM_LIST : 이미지슬롯형, ITEM_HIGHLIGHT : 이미지강조형
        /// </summary>
        public string template_message_type { get; set; }

        public string template_extra { get; set; }

        public string template_ad { get; set; }

        /// <summary>
        ///   - 사용여부  N:미사용, Y:사용
        /// </summary>
        public string use_yn { get; set; }

        /// <summary>
        ///   - 등록일시
        /// </summary>
        public DateTime create_dt { get; set; }

        /// <summary>
        ///   - 수정일시
        /// </summary>
        public DateTime update_dt { get; set; }

        /// <summary>
        ///   - REG : 등록,
        ///	  REREG : 재등록,
        ///	  APR : 승인,
        ///	  REJ : 반려,
        ///	  DEL : 삭제,
        ///	  INSP : 심사중
        /// </summary>
        public string status { get; set; }

        /// <summary>
        ///   - 상태명
        /// </summary>
        public string status_name { get; set; }

        /// <summary>
        ///   - 버튼 리스트
        /// </summary>
        [XmlIgnore]
        public List<ButtonDTO> buttons { get; set; }

        /// <summary>
        /// XML에서 buttons를 배열로 읽고 씁니다. 읽을 때 생성자가 채운 세 칸에 덧붙지 않고 목록을 바꿉니다.
        /// </summary>
        [XmlArray("buttons"), Newtonsoft.Json.JsonIgnore]
        public ButtonDTO[] XmlButtons { get { return buttons?.ToArray(); } set { buttons = new List<ButtonDTO>(value); } }

        /// <summary>
        /// Ui에서 처리하기 위해 추가함. serial 안됨.
        /// </summary>
        [XmlIgnore]
        public string CurrentPlusFriendId { get; set; }
    }
}
