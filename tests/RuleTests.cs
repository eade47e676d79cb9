/*
 * Checks rules that run without a server: phone-number hyphenation, XML round trips of local
 * settings and message templates, and how view models turn DTO fields into display values and
 * write edits back into them.
 */
using NordeNex.Core;
using NordeNex.Data.DTO;
using NordeNex.Data.DTO.Toast;
using NordeNex.Data.VM;
using Xunit;

namespace NordeNex.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Cases cover each split: an 11-digit mobile as 3-4-4, an 02 number of 9 or 10 digits as
        /// 2-3-4 or 2-4-4, an 8-digit number as 4-4, and a 3-digit area code as 3-3-4.
        /// </summary>
        [Theory]
        [InlineData("01012345678", "010-1234-5678")]
        [InlineData("021234567", "02-123-4567")]
        [InlineData("0212345678", "02-1234-5678")]
        [InlineData("15881234", "1588-1234")]
        [InlineData("0311234567", "031-123-4567")]
        public void AutoHyphenFormatsEachKindOfNumber(string tel, string expected)
        {
            Assert.Equal(expected, ConvertHelper.AutoHyphen(tel));
        }

        [Fact]
        public void LocalConfigSurvivesSaveThenLoad()
        {
            // Neither Save nor Load takes a path, so the round trip depends on Load<T> reading
            // back what Save last wrote for that type.
            XmlHelper.Save(new LocalConfig { SavedId = "store1", SavedHashedSecret = "abc", IsLeftMode = false });

            var loaded = XmlHelper.Load<LocalConfig>();

            Assert.Equal("store1", loaded.SavedId);
            Assert.Equal("abc", loaded.SavedHashedSecret);
            Assert.False(loaded.IsLeftMode);
        }

        [Fact]
        public void ToastTemplateReadBackKeepsOnlyItsStoredButtons()
        {
            var template = new ToastTemplateDTO { template_code = "POINT_SAVE" };
            // buttons is indexed without adding anything, so a new template already holds buttons;
            // after reading back, the count must still be three.
            template.buttons[0].name = "채널 추가";
            XmlHelper.Save(template);

            var loaded = XmlHelper.Load<ToastTemplateDTO>();

            Assert.Equal(3, loaded.buttons.Count);
            Assert.Equal("채널 추가", loaded.buttons[0].name);
        }

        [Fact]
        public void ViewModelsApplyTheirOwnRules()
        {
            // With an empty nickname the name is the last four digits of hp_no plus the suffix,
            // hyphenated or not; otherwise it is the nickname plus the suffix.
            Assert.Equal("5678님", new CustomerVM(new CustomerDTO { nickname = "", hp_no = "010-1234-5678" }).CustomerName);
            Assert.Equal("단골님", new CustomerVM(new CustomerDTO { nickname = "단골", hp_no = "010-1234-5678" }).CustomerName);
            Assert.Equal("4321님", new SearchCustomerResultVM(new SearchCustomerResultDTO { nickname = "", hp_no = "01098764321" }).CustomerName);

            Assert.False(new CommonCodeVM(new CommonCodeDTO { use_yn = "Y" }).IsUnavailable);
            // use_yn is compared case-sensitively: only "Y" is available, so "y" counts as
            // unavailable, and setting the flag to true writes "N" back.
            Assert.True(new CommonCodeVM(new CommonCodeDTO { use_yn = "y" }).IsUnavailable);
            var code = new CommonCodeVM(new CommonCodeDTO { use_yn = "Y" }) { IsUnavailable = true };
            Assert.Equal("N", code.Dto.use_yn);

            // banner_type_d 1 reads as video and landscape_yn "N" as not landscape; the setters
            // write 2 (unsigned, hence 2u) and "Y" back to the DTO.
            var banner = new PosBannerVM(new PosBannerDTO { banner_type_d = 1, landscape_yn = "N" });
            Assert.True(banner.IsVideoBanner);
            Assert.False(banner.IsLandscape);
            banner.IsVideoBanner = false;
            banner.IsLandscape = true;
            Assert.Equal(2u, banner.Dto.banner_type_d);
            Assert.Equal("Y", banner.Dto.landscape_yn);
        }
    }
}
