/*
 * Reply for one page of channels: the inherited header, that page's plusFriends and totalCount.
 * GetPlusFriends() stops paging when plusFriends is empty.
 */
using System.Collections.Generic;

namespace ToastLib.Data.DTO
{
    public class GetPlusFriendsDTO : DefaultResponseDTO
    {
        public GetPlusFriendsDTO()
        {
            plusFriends = new List<PlusFriendDTO>();
        }
        public List<PlusFriendDTO> plusFriends { get; set; }

        public int totalCount { get; set; }
    }
}
