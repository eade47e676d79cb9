/*
 * The template list reply: a header plus templateListResponse, whose templates list is what Core's
 * paging loop reads. Both constructors create their child, so templateListResponse.templates can
 * be reached on a new instance.
 */
using System.Collections.Generic;

namespace ToastLib.Data.DTO
{
    public class GetTemplatesDTO : DefaultResponseDTO
    {
        public GetTemplatesDTO()
        {
            templateListResponse = new TemplateListResponseDTO();
        }

        public TemplateListResponseDTO templateListResponse { get; set; }
    }

    public class TemplateListResponseDTO
    {
        public TemplateListResponseDTO()
        {
            templates = new List<TemplateDTO>();
        }
        public List<TemplateDTO> templates { get; set; }
        public int totalCount { get; set; }
    }
}
