/*
 * Result shape for SendFriendTalk: a header, then a message with requestId, senderGroupingKey and
 * a per-recipient sendResults list. The constructors fill header, message and sendResults, so a
 * fresh instance carries no nulls.
 */
using System.Collections.Generic;

namespace ToastLib.Data.DTO
{
    public class FriendtalkResponseDTO
    {
        public FriendtalkResponseDTO()
        {
            header = new HeaderDTO();
            message = new FriendtalkResultMessageDTO();
        }

        public HeaderDTO header { get; set; }
        public FriendtalkResultMessageDTO message { get; set; }
    }

    public class FriendtalkResultMessageDTO
    {
        public FriendtalkResultMessageDTO()
        {
            sendResults = new List<FriendtalkSendResultDTO>();
        }

        public string requestId { get; set; }
        public string senderGroupingKey { get; set; }

        public List<FriendtalkSendResultDTO> sendResults { get; set; }
    }

    public class FriendtalkSendResultDTO
    {
        public int recipientSeq { get; set; }
        public string recipientNo { get; set; }
        public int resultCode { get; set; }
        public string resultMessage { get; set; }
        public string recipientGroupingKey { get; set; }
    }
}
