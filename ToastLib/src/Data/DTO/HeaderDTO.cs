/*
 * The status block of every reply; Core's paging loops stop when isSuccessful is false.
 */
namespace ToastLib.Data.DTO
{
    public class HeaderDTO
    {
        public int resultCode { get; set; }
        public string resultMessage { get; set; }
        public bool isSuccessful { get; set; }
    }
}
