using System;
using System.Collections.Generic;
using System.Linq;
using ToastLib.Defines;
using ToastLib.Data.DTO;

namespace NordeNex.Core
{
    /// <summary>
    /// NHN Toast 도움 클래스입니다.
    /// </summary>
    public class ToastHelper
    {
        /// <summary>
        /// 알림톡 요청 URL
        /// </summary>
        public const String SERVER_URL = "myzenrenix.example:8080/std_web/mypage.do";

        /// <summary>
        /// 템플릿을 가져옵니다.
        /// </summary>
        /// <param name="plusFriendId">플러스친구 아이디</param>
        /// <param name="templateCode">템플릿 코드</param>
        /// <returns></returns>
        private static TemplateDTO GetTemplate(string plusFriendId, string templateCode)
        {
            //템플릿 정보 조회
            GetTemplatesDTO result = ToastLib.Core.Core.GetTemplates(plusFriendId, templateCode);
            // Null is returned both for a failed lookup and for an empty list. Only the first
            // returned template is used.
            if (result.header.isSuccessful && result.templateListResponse.templates.Count > 0)
            {
                return result.templateListResponse.templates[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 마일리지에 대한 알림톡을 전송합니다.
        /// </summary>
        /// <param name="plusFriendId"></param>
        /// <param name="templateCode"></param>
        /// <param name="mileageType"></param>
        /// <param name="companyName"></param>
        /// <param name="savingMileage"></param>
        /// <param name="usingMileage"></param>
        /// <param name="sumMileage"></param>
        /// <param name="hpNo"></param>
        /// <param name="customerId"></param>
        /// <param name="limitMileage"></param>
        /// <returns></returns>
        private static ToastLib.Data.DTO.AlimtalkResponseDTO SendMileageAlimtalk(string plusFriendId, string templateCode, uint mileageType, string companyName, int savingMileage, int usingMileage, int sumMileage, string hpNo, int customerId, int limitMileage)
        {
            //템플릿 정보 조회
            TemplateDTO template = GetTemplate(plusFriendId, templateCode);
            // Without a template nothing is sent and null is returned. Otherwise hyphens are
            // stripped from hpNo and the message goes to that single recipient.
            if (template != null)
            {
                // A tag is filled only when its "#{tag}" placeholder appears in templateContent.
                // The null check skips a tag already present, since JObject.Add throws on a
                // duplicate key.
                var dynamicTags = new Newtonsoft.Json.Linq.JObject();
                //해당 템플릿에서 쓰이는 Tag중에
                foreach (String item in DynamicTags.Tags)
                {
                    //Dictionary에 없고, 템플릿 내용에 있으면 실행
                    if (dynamicTags[item] == null && template.templateContent.Contains("#{" + item + "}"))
                    {
                        // mileageType 1 fills the point tags. Every other value fills the stamp
                        // tags, so the same arguments land under different tag names.
                        if (mileageType == 1)
                        {
                            switch (item)
                            {
                                case DynamicTags.CompanyName:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.CompanyName, companyName);
                                    break;
                                case DynamicTags.Point:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.Point, string.Format("{0}", savingMileage));
                                    break;
                                case DynamicTags.UsingPoint:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.UsingPoint, string.Format("{0}", usingMileage));
                                    break;
                                case DynamicTags.SumPoint:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.SumPoint, string.Format("{0}", sumMileage));
                                    break;
                                // The ratio is the fixed text "5%", not computed from any
                                // argument.
                                case DynamicTags.PointRatio:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.PointRatio, "5%");
                                    break;
                                case DynamicTags.LimitPoint:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.LimitPoint, string.Format("{0}", limitMileage));
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            switch (item)
                            {
                                case DynamicTags.CompanyName:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.CompanyName, companyName);
                                    break;
                                case DynamicTags.Stamp:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.Stamp, string.Format("{0}", savingMileage));
                                    break;
                                case DynamicTags.UsingStamp:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.UsingStamp, string.Format("{0}", usingMileage));
                                    break;
                                case DynamicTags.SumStamp:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.SumStamp, string.Format("{0}", sumMileage));
                                    break;
                                // The stamp ratio is the fixed text "1", not computed from any
                                // argument.
                                case DynamicTags.StampRatio:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.StampRatio, "1");
                                    break;
                                case DynamicTags.LimitStamp:
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add(DynamicTags.LimitStamp, string.Format("{0}", limitMileage));
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                //버튼 자동 치환
                if (template.buttons.Count > 0)
                {
                    // URL1 and URL2 are added whenever the template has any button, without
                    // checking templateContent. hpno carries customerId, e.g. 42 gives SERVER_URL
                    // + "?hpno=42".
                    dynamicTags.Add(DynamicTags.URL1, string.Format("{0}?hpno={1}", SERVER_URL, customerId));
                    dynamicTags.Add(DynamicTags.URL2, "zenrenix.example");
                }
                //수신번호 문자열 치환 및 필터링하여 단말기로 바로 전달
                return ToastLib.Core.Core.SendAlimtalk(new List<String>(new String[] { hpNo.Replace("-", "") }), plusFriendId, templateCode, dynamicTags);
            }
            return null;
        }


        /// <summary>
        /// 최초로 마일리지를 적립했을 때 보낼 알림톡입니다.
        /// </summary>
        /// <param name="company"></param>
        /// <param name="savingMileage"></param>
        /// <param name="sumMileage"></param>
        /// <param name="hpNo"></param>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public static ToastLib.Data.DTO.AlimtalkResponseDTO SendFirstMileageAlimtalk(NordeNex.Data.DTO.CompanyDTO company, int savingMileage, int sumMileage, string hpNo, int customerId)
        {
            // First-save message. usingMileage is always 0, the limit comes from
            // mileage_under_limit and the tag set is chosen by mileage_type_d.
            return SendMileageAlimtalk(company.plus_friend_id, company.alimtalk_first_template_code, company.mileage_type_d, company.company_name, savingMileage, 0, sumMileage, hpNo, customerId, company.mileage_under_limit);
        }

        /// <summary>
        /// 마일리지 적립 알림톡입니다.
        /// </summary>
        /// <param name="company"></param>
        /// <param name="savingMileage"></param>
        /// <param name="sumMileage"></param>
        /// <param name="hpNo"></param>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public static ToastLib.Data.DTO.AlimtalkResponseDTO SendSaveMileageAlimtalk(NordeNex.Data.DTO.CompanyDTO company, int savingMileage, int sumMileage, string hpNo, int customerId)
        {
            // Same arguments as the first-save message, but with the save template code.
            return SendMileageAlimtalk(company.plus_friend_id, company.alimtalk_save_template_code, company.mileage_type_d, company.company_name, savingMileage, 0, sumMileage, hpNo, customerId, company.mileage_under_limit);
        }

        /// <summary>
        /// 마일리지 사용 알림톡입니다.
        /// </summary>
        /// <param name="company"></param>
        /// <param name="savingMileage"></param>
        /// <param name="usingMileage"></param>
        /// <param name="sumMileage"></param>
        /// <param name="hpNo"></param>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public static ToastLib.Data.DTO.AlimtalkResponseDTO SendUseMileageAlimtalk(NordeNex.Data.DTO.CompanyDTO company, int savingMileage, int usingMileage, int sumMileage, string hpNo, int customerId)
        {
            // Only the use message passes a real usingMileage through to the template.
            return SendMileageAlimtalk(company.plus_friend_id, company.alimtalk_use_template_code, company.mileage_type_d, company.company_name, savingMileage, usingMileage, sumMileage, hpNo, customerId, company.mileage_under_limit);
        }
    }
}
