/*
 * Two unrelated data types: a category tree node and the friendtalk block of PlusFriendDTO.
 * CategoryDTO nests its children in subCategories, which its constructor creates empty, and keeps
 * a Parent link back up the tree.
 */
using System.Collections.Generic;

namespace ToastLib.Data.DTO
{
    public class CategoryDTO
    {
        public CategoryDTO()
        {
            subCategories = new List<CategoryDTO>();
        }

        public string parentCode { get; set; }
        public int depth { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public List<CategoryDTO> subCategories { get; set; }
        public CategoryDTO Parent { get; set; }
    }

    public class FriendTalkDTO
    {
        public string resendAppKey { get; set; }
        public bool isResend { get; set; }
        public string resendSendNo { get; set; }
        public string resendUnsubscribeNo { get; set; }
        public int dailyMaxCount { get; set; }
        public int sentCount { get; set; }
    }
}
