/*
 * One comment entry stored in TemplateDTO.comments; it has only plain properties.
 */
namespace ToastLib.Data.DTO
{
    public class CommentDTO
    {
        public int id { get; set; }
        public string content { get; set; }
        public string userName { get; set; }
        public string createdAt { get; set; }
        public string status { get; set; }
    }
}
