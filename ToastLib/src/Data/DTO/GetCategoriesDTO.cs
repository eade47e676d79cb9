/*
 * The categories reply: the inherited header plus the top-level list of CategoryDTO, which the
 * constructor creates empty.
 */
using System.Collections.Generic;

namespace ToastLib.Data.DTO
{
    public class GetCategoriesDTO : DefaultResponseDTO
    {
        public GetCategoriesDTO()
        {
            categories = new List<CategoryDTO>();
        }
        public List<CategoryDTO> categories { get; set; }
    }
}
