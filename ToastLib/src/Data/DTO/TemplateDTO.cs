/*
 * One template entry from the templates list, with its buttons and comments, which the constructor
 * creates as empty lists. Unlike the nested TemplateDTO in GetModifyTemplateDTO, it has no
 * activated flag.
 */
using System.Collections.Generic;

namespace ToastLib.Data.DTO
{
    public class TemplateDTO
    {
        public TemplateDTO()
        {
            buttons = new List<ButtonDTO>();
            comments = new List<CommentDTO>();
        }
        public string plusFriendId { get; set; }
        public string plusFriendType { get; set; }
        public string templateCode { get; set; }
        public string templateName { get; set; }
        public string templateContent { get; set; }
        public string templateEmphasizeType { get; set; }
        public string templateTitle { get; set; }
        public string templateSubtitle { get; set; }
        public string templateMessageType { get; set; }
        public string templateExtra { get; set; }
        public string templateAd { get; set; }
        public List<ButtonDTO> buttons { get; set; }
        public List<CommentDTO> comments { get; set; }
        public string status { get; set; }
        public string statusName { get; set; }
        public string createDate { get; set; }
    }
}
