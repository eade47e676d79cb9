/*
 * One channel entry from the channel list. The constructor creates the alimtalk and friendtalk
 * blocks. CategoryName is the only PascalCase property; the rest follow the lowercase naming of
 * the other DTOs.
 */
namespace ToastLib.Data.DTO
{
    public class PlusFriendDTO
    {
        public PlusFriendDTO()
        {
            alimtalk = new AlimtalkDTO();
            friendtalk = new FriendTalkDTO();
        }
        public string plusFriendId { get; set; }
        public string plusFriendType { get; set; }
        public string senderKey { get; set; }
        public string categoryCode { get; set; }
        public string status { get; set; }
        public string statusName { get; set; }
        public string kakaoStatus { get; set; }
        public string kakaoStatusName { get; set; }
        public string kakaoProfileStatus { get; set; }
        public string kakaoProfileStatusName { get; set; }
        public string createDate { get; set; }
        public AlimtalkDTO alimtalk { get; set; }
        public FriendTalkDTO friendtalk { get; set; }

        public string CategoryName { get; set; }
    }
}
