/*
 * A plain property bag for the alimtalk block inside each PlusFriendDTO, which creates one in its
 * constructor.
 */
namespace ToastLib.Data.DTO
{
    public class AlimtalkDTO
    {
        public string resendAppKey { get; set; }
        public bool isResend { get; set; }
        public string resendSendNo { get; set; }
        public int dailyMaxCount { get; set; }
        public int sentCount { get; set; }
    }
}
