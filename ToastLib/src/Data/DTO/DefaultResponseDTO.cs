/*
 * Base reply holding only the header; the four Get...DTO types inherit it, so each of their
 * replies exposes header.
 */
namespace ToastLib.Data.DTO
{
    public class DefaultResponseDTO
    {
        public DefaultResponseDTO()
        {
            header = new HeaderDTO();
        }

        public HeaderDTO header { get; set; }
    }
}
