using System;
using System.Xml.Serialization;
using static ToastLib.Data.DTO.GetModifyTemplateDTO.TemplateModificationsResponseDTO.TemplateDTO;

namespace NordeNex.Data.DTO.Toast
{
    /// <summary>
    /// Timestamps and the sender id kept for custom-value messages. Both DateTime fields stay at
    /// DateTime.MinValue unless they are set or filled in by deserialization.
    /// </summary>
    public class ToastCustomValueDTO
    {
        /// <summary>
        ///   - 친구톡으로 발송할 플러스 친구 아이디
        /// </summary>
        public string plus_friend_id { get; set; }

        /// <summary>
        ///   - 등록일시
        /// </summary>
        public DateTime create_dt { get; set; }

        /// <summary>
        ///   - 수정일시
        /// </summary>
        public DateTime update_dt { get; set; }
    }
}
