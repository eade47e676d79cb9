/*
 * Reply of GetModifyTemplates: the inherited header plus templateModificationsResponse, which
 * holds a templates list and totalCount. The template, button and comment types are nested here.
 * Inside this class their names hide the top-level TemplateDTO, ButtonDTO and CommentDTO, so
 * templates holds the nested TemplateDTO and cannot be passed where the top-level one is expected.
 * Each constructor creates its child object or lists, so a new instance has no null collections.
 */
using System.Collections.Generic;

namespace ToastLib.Data.DTO
{
    public class GetModifyTemplateDTO : DefaultResponseDTO
    {
        public class TemplateModificationsResponseDTO
        {
            /// <summary>
            /// Has the same fields as the top-level TemplateDTO plus activated.
            /// </summary>
            public class TemplateDTO
            {
                /// <summary>
                /// Repeats the top-level ButtonDTO's fields as a separate type.
                /// </summary>
                public class ButtonDTO
                {
                    public int ordering { get; set; }
                    public string type { get; set; }
                    public string name { get; set; }
                    public string linkMo { get; set; }
                    public string linkPc { get; set; }
                    public string schemeIos { get; set; }
                    public string schemeAndroid { get; set; }
                }

                public class CommentDTO
                {
                    public int id { get; set; }
                    public string content { get; set; }
                    public string userName { get; set; }
                    public string createdAt { get; set; }
                    public string status { get; set; }
                }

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
                public bool activated { get; set; }
                public string createDate { get; set; }
            }

            public TemplateModificationsResponseDTO()
            {
                templates = new List<TemplateDTO>();
            }
            public List<TemplateDTO> templates { get; set; }

            /// <summary>
            /// The total reported by the reply; GetModifyTemplates makes a single request and does
            /// no paging.
            /// </summary>
            public int totalCount { get; set; }
        }

        public GetModifyTemplateDTO()
        {
            templateModificationsResponse = new TemplateModificationsResponseDTO();
        }

        public TemplateModificationsResponseDTO templateModificationsResponse { get; set; }
    }
}
