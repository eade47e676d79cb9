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
            if (template != null)
            {
                var dynamicTags = new Newtonsoft.Json.Linq.JObject();
                //해당 템플릿에서 쓰이는 Tag중에
                foreach (String item in DynamicTags.Tags)
                {
                    //Dictionary에 없고, 템플릿 내용에 있으면 실행
                    if (dynamicTags[item] == null && template.templateContent.Contains("#{" + item + "}"))
                    {
                        if (mileageType == 1)
                        {
                            switch (item)
                            {
                                case "상호":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("상호", companyName);
                                    break;
                                case "당일포인트":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("당일포인트", string.Format("{0}", savingMileage));
                                    break;
                                case "사용포인트":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("사용포인트", string.Format("{0}", usingMileage));
                                    break;
                                case "누적포인트":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("누적포인트", string.Format("{0}", sumMileage));
                                    break;
                                case "적립률":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("적립률", "5%");
                                    break;
                                case "기준포인트":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("기준포인트", string.Format("{0}", limitMileage));
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            switch (item)
                            {
                                case "상호":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("상호", companyName);
                                    break;
                                case "당일스탬프":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("당일스탬프", string.Format("{0}", savingMileage));
                                    break;
                                case "사용스탬프":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("사용스탬프", string.Format("{0}", usingMileage));
                                    break;
                                case "누적스탬프":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("누적스탬프", string.Format("{0}", sumMileage));
                                    break;
                                case "적립률":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("적립률", string.Format("1"));
                                    break;
                                case "기준스탬프":
                                    //Dictiontary에 내용 추가
                                    dynamicTags.Add("기준스탬프", string.Format("{0}", limitMileage));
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
                    dynamicTags.Add("URL1", string.Format("{0}?hpno={1}", SERVER_URL, customerId));
                    dynamicTags.Add("URL2", "zenrenix.example");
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
            return SendMileageAlimtalk(company.plus_friend_id, company.alimtalk_use_template_code, company.mileage_type_d, company.company_name, savingMileage, usingMileage, sumMileage, hpNo, customerId, company.mileage_under_limit);
        }
    }
}
