/*
 * Button fields used both to build template button JSON and as SendFriendTalk's single button
 * argument; which link or scheme fields matter depends on type.
 */
namespace ToastLib.Data.DTO
{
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
}
