/*
 * Result shape for SendAlimtalk: a header plus a message holding the request id and a
 * per-recipient list of SendResultDTO. The constructors create header, message and sendResults, so
 * a newly built instance has no null parts. MessageDTO and SendResultDTO are nested types,
 * distinct from the Friendtalk types of the same shape.
 */
using System.Collections.Generic;

namespace ToastLib.Data.DTO
{
    public class AlimtalkResponseDTO
    {
        public class MessageDTO
        {
            public class SendResultDTO
            {
                public int recipientSeq { get; set; }
                public string recipientNo { get; set; }
                public int resultCode { get; set; }
                public string resultMessage { get; set; }
                public string recipientGroupingKey { get; set; }
            }

            public MessageDTO()
            {
                sendResults = new List<SendResultDTO>();
            }

            public string requestId { get; set; }
            public string senderGroupingKey { get; set; }

            public List<SendResultDTO> sendResults { get; set; }
        }

        public AlimtalkResponseDTO()
        {
            header = new HeaderDTO();
            message = new MessageDTO();
        }

        public HeaderDTO header { get; set; }
        public MessageDTO message { get; set; }
    }
}
