/*
 * Exercises the messaging client library and ToastHelper against the in-process server, which
 * prints tokens and sent messages to the console. Printed captures that output while an action
 * runs, and TokenOf reads a channel's token from it. A channel registration must therefore run
 * inside Printed before the channel can be activated. The tests cover categories, channel
 * registration and paging, the template lifecycle, sending messages with and without templates,
 * and the mileage alerts that ToastHelper builds from a store's login data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using NordeNex.Core;
using ToastLib.Data.DTO;
using Xunit;
using ToastCore = ToastLib.Core.Core;

namespace NordeNex.Tests
{
    [Collection("stand-in")]
    public class ToastTests
    {
        /// <summary>
        /// What the stand-in prints while the action runs: the channel tokens and the messages sent.
        /// </summary>
        private static string Printed(Action action)
        {
            // Console.Out is process-wide; the finally block restores it even if the action
            // throws, so output from later tests does not go into this writer.
            var writer = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(original);
            }
            return writer.ToString();
        }

        private static int TokenOf(string plusFriendId, string printed)
        {
            // The channel id is put into the pattern as is; if no line matches, the group value is
            // empty and int.Parse throws.
            return int.Parse(Regex.Match(printed, "token for " + plusFriendId + " sent to [0-9]+: ([0-9]+)").Groups[1].Value);
        }

        [Fact]
        public void CategoriesAreATree()
        {
            var response = ToastCore.GetCategories();

            Assert.True(response.header.isSuccessful);
            // Categories are nested; the sub-category code looked up here is the one used to
            // register channels below.
            Assert.Contains(response.categories.Single(c => c.name == "음식점").subCategories, c => c.code == "0010001");
        }

        [Fact]
        public void ChannelIsRegisteredThenActivatedWithItsToken()
        {
            DefaultResponseDTO saved = null;
            string printed = Printed(() => saved = ToastCore.SavePlusFriend("@newcafe", "01020000020", "0010001"));
            Assert.True(saved.header.isSuccessful);
            // A channel id that is already registered, or an unknown category code, is rejected in
            // the response header.
            Assert.False(ToastCore.SavePlusFriend("@newcafe", "01020000020", "0010001").header.isSuccessful);
            Assert.False(ToastCore.SavePlusFriend("@othercafe", "01020000020", "9999").header.isSuccessful);

            // Authenticating with the token captured during registration moves the channel's
            // status to YSC03.
            Assert.True(ToastCore.AuthPlusFriend("@newcafe", TokenOf("@newcafe", printed)).header.isSuccessful);
            Assert.Equal("YSC03", ToastCore.GetPlusFriends().Single(c => c.plusFriendId == "@newcafe").status);
        }

        [Fact]
        public void WrongTokenFails()
        {
            string printed = Printed(() => ToastCore.SavePlusFriend("@tokencafe", "01020000021", "0010002"));
            int token = TokenOf("@tokencafe", printed);

            // Adding 1, or using 100000 in place of 999999, gives a number that is never the real
            // token and stays between 100000 and 999999. After the failure the status remains
            // YSC02.
            Assert.False(ToastCore.AuthPlusFriend("@tokencafe", token == 999999 ? 100000 : token + 1).header.isSuccessful);
            Assert.Equal("YSC02", ToastCore.GetPlusFriends().Single(c => c.plusFriendId == "@tokencafe").status);
        }

        [Fact]
        public void ChannelListGathersEveryPage()
        {
            for (int i = 0; i < 15; i++)
                ToastCore.SavePlusFriend("@pagecafe" + i, "01020000022", "0020001");

            var channels = ToastCore.GetPlusFriends();

            // Fifteen new channels plus at least two already present means 17 or more. A list that
            // stopped after one page would miss some, and one that read a page twice would hold
            // duplicates.
            Assert.True(channels.Count >= 17);
            Assert.Equal(15, channels.Count(c => c.plusFriendId.StartsWith("@pagecafe")));
            Assert.Equal(channels.Count, channels.Select(c => c.plusFriendId).Distinct().Count());
        }

        [Fact]
        public void TemplateIsSavedListedUpdatedAndDeleted()
        {
            Assert.True(ToastCore.SaveTemplate("@pointcafe", "EVENT_1", "이벤트", "#{상호} 이벤트 안내", true).header.isSuccessful);
            // Saving an existing template code again fails, whatever its content.
            Assert.False(ToastCore.SaveTemplate("@pointcafe", "EVENT_1", "이벤트", "중복", false).header.isSuccessful);

            Assert.Contains(ToastCore.GetTemplates("@pointcafe"), t => t.templateCode == "EVENT_1");
            TemplateDTO saved = ToastCore.GetTemplates("@pointcafe", "EVENT_1").templateListResponse.templates.Single();
            Assert.Equal("#{상호} 이벤트 안내", saved.templateContent);
            // With the last argument true the template gets three buttons; the second one's mobile
            // link is built around the URL1 placeholder.
            Assert.Equal(new[] { "AC", "WL", "WL" }, saved.buttons.Select(b => b.type));
            Assert.Equal("http://#{URL1}", saved.buttons[1].linkMo);
            // The ad text begins with the channel id in quotes, without its leading "@".
            Assert.StartsWith("\"pointcafe\" ", saved.templateAd);

            Assert.True(ToastCore.UpdateTemplate("@pointcafe", "EVENT_1", "이벤트", "#{상호} 새 이벤트", false).header.isSuccessful);
            var versions = ToastCore.GetModifyTemplates("@pointcafe", "EVENT_1").templateModificationsResponse.templates;
            Assert.Equal(new[] { "#{상호} 이벤트 안내", "#{상호} 새 이벤트" }, versions.Select(v => v.templateContent));
            // An update keeps the earlier version in the modification list, and only the new one
            // is active. Because it was saved with false, the current template has no buttons.
            Assert.Equal(new[] { false, true }, versions.Select(v => v.activated));
            Assert.Empty(ToastCore.GetTemplates("@pointcafe", "EVENT_1").templateListResponse.templates.Single().buttons);

            Assert.True(ToastCore.DeleteTemplate("@pointcafe", "EVENT_1").header.isSuccessful);
            Assert.Empty(ToastCore.GetTemplates("@pointcafe", "EVENT_1").templateListResponse.templates);
        }

        [Fact]
        public void FailingPageEndsTheTemplateList()
        {
            // When the first page of an unregistered channel fails, the list ends there and comes
            // back empty instead of throwing.
            Assert.Empty(ToastCore.GetTemplates("@nochannel"));
        }

        [Fact]
        public void FriendtalkIsSentWithAButton()
        {
            FriendtalkResponseDTO response = null;
            var button = new ButtonDTO { name = "메뉴 보기", linkMo = "http://menu.example", linkPc = "http://menu.example" };
            string printed = Printed(() => response = ToastCore.SendFriendTalk("@pointcafe", new[] { "01020000023", "01020000024" }, "겨울 신메뉴가 나왔습니다", button: button));

            Assert.True(response.header.isSuccessful);
            // Each recipient gets its own result, and a resultCode of 0 means sent. The printed
            // text shows the message and the button as "[name] link".
            Assert.Equal(new[] { 0, 0 }, response.message.sendResults.Select(r => r.resultCode));
            Assert.Contains("겨울 신메뉴가 나왔습니다", printed);
            Assert.Contains("[메뉴 보기] http://menu.example", printed);
            Assert.False(ToastCore.SendFriendTalk("@tokencafe2", new[] { "01020000023" }, "미등록 채널").header.isSuccessful);
        }

        [Fact]
        public void AlimtalkFillsTheTemplateForEachRecipient()
        {
            var parameters = new JObject { { "상호", "포인트카페" }, { "당일포인트", "10" }, { "누적포인트", "110" }, { "적립률", "5%" }, { "기준포인트", "1000" }, { "URL1", "a.example" }, { "URL2", "b.example" } };
            AlimtalkResponseDTO response = null;
            string printed = Printed(() => response = ToastCore.SendAlimtalk(new List<string> { "01020000025", "01020000026" }, "@pointcafe", "POINT_SAVE", parameters));

            Assert.Equal(new[] { 0, 0 }, response.message.sendResults.Select(r => r.resultCode));
            Assert.Contains("적립 포인트: 10P (적립률 5%)", printed);
            Assert.Contains("[내 적립현황] http://a.example", printed);

            parameters.Remove("누적포인트");
            // Without a required parameter, the request as a whole succeeds but the recipient's
            // resultCode is non-zero. A template that does not belong to the channel fails the
            // header instead.
            Assert.NotEqual(0, ToastCore.SendAlimtalk(new List<string> { "01020000025" }, "@pointcafe", "POINT_SAVE", parameters).message.sendResults.Single().resultCode);
            Assert.False(ToastCore.SendAlimtalk(new List<string> { "01020000025" }, "@pointcafe", "STAMP_SAVE", parameters).header.isSuccessful);
        }

        [Theory]
        [InlineData("pointshop", "point1234", "010-2000-0030", "포인트카페", "P", "적립률 5%")]
        [InlineData("stampshop", "stamp1234", "010-2000-0031", "스탬프베이커리", "개", "방문당 1개")]
        public void MileageAlimtalkIsSentForFirstSaveAndUse(string companyId, string password, string hpNo, string name, string unit, string ratio)
        {
            var company = ApiHelper.Company.Login(companyId, password);
            // Saving 3 creates the customer's mileage record, whose customer_id is the value used
            // in the expected link.
            ApiHelper.Transaction.Save(hpNo, companyId, 3, 0, "N", "", 0);
            var mileage = ApiHelper.Transaction.CustomerMileage(companyId, hpNo);
            string url = "[내 적립현황] http://myzenrenix.example:8080/std_web/mypage.do?hpno=" + mileage.customer_id;

            AlimtalkResponseDTO first = null, save = null, use = null;
            string firstText = Printed(() => first = ToastHelper.SendFirstMileageAlimtalk(company, 3, mileage.mileage, hpNo, mileage.customer_id));
            // The totals are passed in rather than read back: after the first save the balance is
            // 3, so 3 + 3 gives the ": 6" checked below.
            string saveText = Printed(() => save = ToastHelper.SendSaveMileageAlimtalk(company, 3, mileage.mileage + 3, hpNo, mileage.customer_id));
            // For a use of 2, the total passed is mileage + 1, which is 6 − 2 = 4. The use text
            // must still show the store's rate wording.
            string useText = Printed(() => use = ToastHelper.SendUseMileageAlimtalk(company, 0, 2, mileage.mileage + 1, hpNo, mileage.customer_id));

            Assert.Equal(new[] { 0, 0, 0 }, new[] { first, save, use }.Select(r => r.message.sendResults.Single().resultCode));
            Assert.Contains(name + "에 처음 방문해 주셔서", firstText);
            Assert.Contains(": 3" + unit + " (" + ratio + ")", firstText);
            Assert.Contains(": 6" + unit, saveText);
            Assert.Contains("사용", useText);
            Assert.Contains(": 2" + unit, useText);
            Assert.Contains(ratio, useText);
            Assert.All(new[] { firstText, saveText, useText }, text => Assert.Contains(url, text));
        }

        [Fact]
        public void MileageAlimtalkNeedsATemplateOfTheChannel()
        {
            var company = ApiHelper.Company.Login("pointshop", "point1234");
            // Only the object returned by Login is changed. No update call follows, so the store's
            // saved template code stays as it was.
            company.alimtalk_save_template_code = "STAMP_SAVE";

            // A save template that the channel does not have makes the helper return null, not a
            // failed response.
            Assert.Null(ToastHelper.SendSaveMileageAlimtalk(company, 10, 10, "010-2000-0032", 1));
        }
    }
}
