/*
 * Placeholder names and fixed text for templates. TEMPLATE_AD_MSG is appended to templateAd by
 * SaveTemplate and UpdateTemplate, and URL1 and URL2 match the #{URL1} and #{URL2} links of Core's
 * buttons.
 */
namespace ToastLib.Defines
{
    public class DynamicTags
    {
        /// <summary>
        /// Lists fifteen of the constants, every one except TEMPLATE_AD_MSG. The constants can be
        /// declared later in the class because const values are fixed at compile time. PointRatio
        /// and StampRatio hold the same string, so that value appears twice in the array.
        /// </summary>
        public static string[] Tags = new string[]
        {
            CompanyName,
            URL1,
            URL2,
            Point,
            UsingPoint,
            SumPoint,
            PointRatio,
            LimitPoint,
            CurrentPoint,
            Stamp,
            UsingStamp,
            SumStamp,
            StampRatio,
            LimitStamp,
            CurrentStamp,
        };
        /// <summary>
        /// The text placed after the quoted channel id in templateAd.
        /// </summary>
        public const string TEMPLATE_AD_MSG = "카카오톡 채널을 추가하면 광고와 마케팅 메시지를 카카오톡으로 받아 볼 수 있습니다.";
        public const string CompanyName = "상호";

        public const string Point = "당일포인트";
        public const string UsingPoint = "사용포인트";
        public const string SumPoint = "누적포인트";
        public const string PointRatio = "적립률";
        public const string LimitPoint = "기준포인트";
        public const string CurrentPoint = "현재포인트";

        public const string Stamp = "당일스탬프";
        public const string UsingStamp = "사용스탬프";
        public const string SumStamp = "누적스탬프";
        public const string StampRatio = "적립률";
        public const string LimitStamp = "기준스탬프";
        public const string CurrentStamp = "현재스탬프";

        public const string URL1 = "URL1";
        public const string URL2 = "URL2";
    }
}
