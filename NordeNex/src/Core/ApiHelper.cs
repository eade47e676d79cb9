/*
 * Wraps each server endpoint the program calls in a static method, grouped into nested classes
 * such as User, Company, License, Note, Customer and Transaction. Every method builds a JObject
 * from its arguments, turns it into a JSON string and passes it with a path prefix and an action
 * name to the private Get, which joins them onto the base URL and hands them to HttpHelper for the
 * request and the typed result. Get logs and swallows any exception and returns null, and every
 * public method also wraps its work in a catch-all, so callers see null, 0 or nothing at all
 * instead of an exception. Methods that want a single record ask for a list and take its first
 * element. No state is kept between calls; the only common input is the base URL.
 */
using NordeNex.Data.DTO;
using NordeNex.Data.VO.CompanyGrade;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace NordeNex.Core
{
    /// <summary>
    /// Has no instance state; every call goes through static members, with the nested classes only
    /// grouping endpoints by the server path they talk to.
    /// </summary>
    public class ApiHelper
    {
        /// <summary>
        /// Builds the endpoint URL and returns the deserialized T, or null when the request throws.
        /// For example, prefix "company" and action "getLogin.do" give BASE_URL +
        /// "/company/getLogin.do". The class constraint is what lets null stand for failure, and
        /// List&lt;...&gt; types satisfy both constraints, which is how callers ask for arrays.
        /// </summary>
        private static T Get<T>(string prefix, string action, string json) where T : class, new()
        {
            // Stays null when SendHttpRequest throws, which is the failure signal every public
            // method relies on.
            T instance = null;
            try
            {
                instance = HttpHelper.SendHttpRequest<T>(Defines.ProgramParameters.BASE_URL + "/" + prefix + "/" + action, json);
            }
            catch (Exception e)
            {
                // The message carries the prefix/action pair so a logged failure can be traced to
                // its endpoint; nothing is rethrown, so the caller only sees the null.
                Console.Out.Write(e.Message + " (" + prefix + "/" + action + ")");
            }

            return instance;
        }

        public class User {
            /// <summary>
            /// Sends the id and password under the keys userId and userPwd and expects one UserDTO
            /// rather than a list, unlike Company.Login; returns null on any failure.
            /// </summary>
            public static UserDTO Login(string userId, string userPwd)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("userId", userId);
                    jObj.Add("userPwd", userPwd);

                    // Returns whatever Get returns, so a failed request already comes back as null
                    // before the catch below is reached.
                    return ApiHelper.Get<UserDTO>("user", "login.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }
        }

        public class Company
        {
            /// <summary>
            /// Returns the first company in the reply list, or null when the list is empty or the
            /// call fails.
            /// </summary>
            public static CompanyDTO Login(string companyId, string companyPwd)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("companyPwd", companyPwd);

                    List<CompanyDTO> list = ApiHelper.Get<List<CompanyDTO>>("company", "getLogin.do", jObj.ToString());
                    // When Get returned null, reading list.Count throws, and the catch below turns
                    // that into null too, so an empty reply and a failed request look the same to
                    // the caller.
                    return list.Count > 0 ? list[0] : null;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Returns the whole list as received instead of its first element; it is null on
            /// failure and may be empty, so callers have to check for both.
            /// </summary>
            public static List<CompanyGradeDTO> GetGrades(string companyId)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);

                    return ApiHelper.Get<List<CompanyGradeDTO>>("companyGrade", "getGradeCount.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// The SimpleResponseBodyDTO reply is discarded and every exception is swallowed, so
            /// the caller gets no sign of whether the password changed.
            /// </summary>
            public static void UpdatePassword(string companyId, string companyPwd)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("companyPwd", companyPwd);

                    ApiHelper.Get<SimpleResponseBodyDTO>("company", "updatePassword.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Looks the company up by the boss name and phone number and returns the first match,
            /// or null when there is none or the call fails.
            /// </summary>
            public static CompanyDTO FindCompanyId(string bossName, string hpNo)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("bossName", bossName);
                    jObj.Add("hpNo", hpNo);

                    List<CompanyDTO> list = ApiHelper.Get<List<CompanyDTO>>("company", "findCompanyId.do", jObj.ToString());
                    return list.Count > 0 ? list[0] : null;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// The three flags go out as "Y"/"N" strings while the two counts stay JSON numbers;
            /// for example useNoteYn true and useTablet false give "useNoteYn": "Y" and
            /// "useTablet": "N".
            /// </summary>
            public static void UpdateGrade(string companyId, int gradeCount, bool useNoteYn, bool useTablet, bool autoHiding, int mileageUnderLimit)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("gradeCount", gradeCount);
                    jObj.Add("useNoteYn", useNoteYn ? "Y" : "N");
                    jObj.Add("useTablet", useTablet ? "Y" : "N");
                    jObj.Add("autoHiding", autoHiding ? "Y" : "N");
                    jObj.Add("mileageUnderLimit", mileageUnderLimit);

                    ApiHelper.Get<SimpleResponseBodyDTO>("company", "updateGrade.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Copies four fields of the value object into the body; vo must not be null, and a
            /// null vo only ends in the swallowed exception, with nothing sent.
            /// </summary>
            public static void UpdateGradeCount(UpdateCompanyGradeVO vo)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", vo.CompanyId);
                    jObj.Add("seq", vo.Seq);
                    jObj.Add("gradeName", vo.GradeName);
                    jObj.Add("ratio", vo.Ratio);

                    ApiHelper.Get<SimpleResponseBodyDTO>("companyGrade", "updateGradeCount.do", jObj.ToString());
                }
                catch
                {

                }
            }
        }

        public class License
        {
            /// <summary>
            /// Sends the login id with three machine identifiers and returns the full
            /// LicenseIssueDTO list, or null on failure; deciding availability from its contents is
            /// left to the caller.
            /// </summary>
            public static List<LicenseIssueDTO> IsAvailable(string loginId, string machineName, string boardSn, string processorId)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("loginId", loginId);
                    jObj.Add("machineName", machineName);
                    jObj.Add("boardSn", boardSn);
                    jObj.Add("processorId", processorId);

                    return ApiHelper.Get<List<LicenseIssueDTO>>("license", "isAvailable.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Sends only the login id; the reply is dropped and errors are swallowed.
            /// </summary>
            public static void SaveOrUpdate(string loginId)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("loginId", loginId);

                    ApiHelper.Get<SimpleResponseBodyDTO>("license", "saveOrUpdate.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Sends the same four fields as IsAvailable but to licenseIssue/saveLicenseIssue.do;
            /// the reply is read as a LicenseIssueDTO list and then dropped, so the caller learns
            /// nothing about the issued license.
            /// </summary>
            public static void IssueLicense(string loginId, string machineName, string boardSn, string processorId)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("loginId", loginId);
                    jObj.Add("machineName", machineName);
                    jObj.Add("boardSn", boardSn);
                    jObj.Add("processorId", processorId);

                    ApiHelper.Get<List<LicenseIssueDTO>>("licenseIssue", "saveLicenseIssue.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Returns the first license record for the login id, or null when there is none or the
            /// call fails.
            /// </summary>
            public static LicenseDTO GetLicense(string loginId)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("loginId", loginId);

                    List<LicenseDTO> list = ApiHelper.Get<List<LicenseDTO>>("license", "getLicense.do", jObj.ToString());

                    return list.Count > 0 ? list[0] : null;
                }
                catch
                {
                    return null;
                }
            }
        }

        public class Release
        {
            /// <summary>
            /// The body is an empty JSON object, "{}", and the reply is read as one ReleaseDTO, not
            /// a list.
            /// </summary>
            public static ReleaseDTO GetLatestVersion()
            {
                try
                {
                    JObject jObj = new JObject();

                    // Needs no first-element step because Get already returns a single object;
                    // null here means the request failed.
                    return ApiHelper.Get<ReleaseDTO>("release", "getLatestVersion.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Sends the same empty body and returns the release list as received, or null on
            /// failure.
            /// </summary>
            public static List<ReleaseDTO> GetReleases()
            {
                try
                {
                    JObject jObj = new JObject();

                    return ApiHelper.Get<List<ReleaseDTO>>("release", "getReleases.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }
        }

        public class PosBanner
        {
            /// <summary>
            /// Takes no argument, so the body is always "{}"; returns the banner list or null.
            /// </summary>
            public static List<PosBannerDTO> Get()
            {
                try
                {
                    JObject jObj = new JObject();

                    return ApiHelper.Get<List<PosBannerDTO>>("posBanner", "getPosBanner.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }
        }

        public class CompanyTablet
        {
            /// <summary>
            /// Returns the first tablet record for the company, or null when none comes back or the
            /// call fails.
            /// </summary>
            public static CompanyTabletDTO Get(string companyId) {

                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);

                    List<CompanyTabletDTO> list = ApiHelper.Get<List<CompanyTabletDTO>>("companyTablet", "getCompanyTablet.do", jObj.ToString());

                    return list.Count > 0 ? list[0] : null;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Sends only the company id, so the delete is keyed by company alone; errors are
            /// swallowed.
            /// </summary>
            public static void Delete(string companyId) { 
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);

                    ApiHelper.Get<SimpleResponseBodyDTO>("companyTablet", "deleteCompanyTablet.do", jObj.ToString());
                }
                catch
                {

                }
            }
        }

        public class Note
        {
            /// <summary>
            /// Sends the phone number under the key "hpno" in lower case, while the other note
            /// calls send "hpNo"; JSON keys are compared as written, so any change to these keys
            /// has to match what the server reads.
            /// </summary>
            public static NoteDTO GetLastestMemo(string companyId, string hpno)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("hpno", hpno);

                    List<NoteDTO> list = ApiHelper.Get<List<NoteDTO>>("notes", "getLastestMemo.do", jObj.ToString());

                    return list.Count > 0 ? list[0] : null;
                }
                catch
                {
                    return null;
                }

            }

            /// <summary>
            /// Sends company id, message text and phone number; the reply is discarded and errors
            /// are swallowed.
            /// </summary>
            public static void Save(string companyId, string message, string hpNo)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("message", message);
                    jObj.Add("hpNo", hpNo);

                    ApiHelper.Get<SimpleResponseBodyDTO>("notes", "saveNote.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Addresses the note by its numeric id alone, with no company id in the body.
            /// </summary>
            public static void Delete(int noteId)
            {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("noteId", noteId);

                    ApiHelper.Get<SimpleResponseBodyDTO>("notes", "deleteNote.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Sends the note id and the new message text only; the reply is discarded.
            /// </summary>
            public static void Update(int noteId, string message)
            {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("noteId", noteId);
                    jObj.Add("message", message);

                    ApiHelper.Get<SimpleResponseBodyDTO>("notes", "updateNote.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Returns every note for the company and phone number as a list, or null on failure.
            /// </summary>
            public static List<NoteDTO> GetCustomerNotes(string companyId, string hpNo)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("hpNo", hpNo);

                    return ApiHelper.Get<List<NoteDTO>>("notes", "getCustomerNotes.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }

            }

        }

        public class Notice
        {
            /// <summary>
            /// Fetches the notice list with an empty "{}" body, or null on failure.
            /// </summary>
            public static List<NoticeDTO> Get()
            {
                try
                {
                    JObject jObj = new JObject();

                    return ApiHelper.Get<List<NoticeDTO>>("notice", "get.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// This overload picks one notice by id from the getNotice.do reply list: the first
            /// element, or null when the list is empty or the call fails.
            /// </summary>
            public static NoticeDTO Get(int noticeId)
            {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("noticeId", noticeId);

                    List<NoticeDTO> list = ApiHelper.Get<List<NoticeDTO>>("notice", "getNotice.do", jObj.ToString());

                    return list.Count > 0 ? list[0] : null;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Links a notice id to a company; the reply is discarded and errors are swallowed.
            /// </summary>
            public static void SaveCompanyNotice(int noticeId, string companyId)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("noticeId", noticeId);
                    jObj.Add("companyId", companyId);

                    ApiHelper.Get<SimpleResponseBodyDTO>("notice", "saveCompanyNotice.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Returns the first CompanyNoticeDTO from the reply, or null when none comes back or
            /// the call fails.
            /// </summary>
            public static CompanyNoticeDTO GetLatestNotice(string companyId)
            {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("companyId", companyId);

                    List<CompanyNoticeDTO> list = ApiHelper.Get<List<CompanyNoticeDTO>>("notice", "getLatestNotice.do", jObj.ToString());

                    return list.Count > 0 ? list[0] : null;
                }
                catch
                {
                    return null;
                }
            }
        }

        public class Customer
        {
            /// <summary>
            /// Sends no company id; sex, birthDay and nickName go out as the caller's strings with
            /// no formatting or checking here.
            /// </summary>
            public static void Save(string hpNo, string sex, string birthDay, string nickName)
            {
                
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("hpNo", hpNo);
                    jObj.Add("sex", sex);
                    jObj.Add("birthDay", birthDay);
                    jObj.Add("nickName", nickName);

                    ApiHelper.Get<SimpleResponseBodyDTO>("customer", "saveCustomer.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Returns customer_id of the first match; 0 stands both for no customer found and for
            /// a failed request, so callers cannot tell the two apart from the result.
            /// </summary>
            public static int GetCustomerId(string hpNo)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("hpNo", hpNo);

                    List<CustomerDTO> list = ApiHelper.Get<List<CustomerDTO>>("customer", "getCustomerId.do", jObj.ToString());
                    
                    // A null list from a failed request makes list.Count throw, which the catch
                    // below maps to 0.
                    return list.Count > 0 ? list[0].customer_id : 0;
                }
                catch
                {
                    return 0;
                }
            }

            /// <summary>
            /// This overload asks for histories over a date range and marks the request with
            /// conditionType 0.
            /// </summary>
            public static List<CustomerHistoryDTO> GetCustomerHistories(string companyId, DateTime fromDate, DateTime toDate)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    // The DateTime values are written by JObject's own date formatting, unlike
                    // Search.GetSearchResult, which takes its dates as ready-made strings.
                    jObj.Add("fromDate", fromDate);
                    jObj.Add("toDate", toDate);
                    jObj.Add("conditionType", 0);

                    return ApiHelper.Get<List<CustomerHistoryDTO>>("customer", "getCustomerHistories.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// This overload asks for one customer's histories by phone number, with conditionType
            /// 1 and no dates; both overloads hit the same endpoint, so conditionType is the only
            /// field that tells the two requests apart.
            /// </summary>
            public static List<CustomerHistoryDTO> GetCustomerHistories(string companyId, string hpNo)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("hpNo", hpNo);
                    jObj.Add("conditionType", 1);

                    return ApiHelper.Get<List<CustomerHistoryDTO>>("customer", "getCustomerHistories.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }


            /// <summary>
            /// Deletes by company id and numeric customer id; errors are swallowed.
            /// </summary>
            public static void Delete(string companyId, int customerId)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("customerId", customerId);

                    ApiHelper.Get<SimpleResponseBodyDTO>("customer", "deleteCustomer.do", jObj.ToString());
                }
                catch
                {

                }
            }
        }

        public class Transaction
        {
            /// <summary>
            /// manualYn and transactionDate are sent exactly as the caller's strings; savePoint,
            /// usePoint and refTransactionId always go out as JSON numbers, even when they are 0.
            /// </summary>
            public static void Save(string hpNo, string companyId, int savePoint, int usePoint, string manualYn, string transactionDate, int refTransactionId)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("hpNo", hpNo);
                    jObj.Add("companyId", companyId);
                    jObj.Add("savePoint", savePoint);
                    jObj.Add("usePoint", usePoint);
                    jObj.Add("manualYn", manualYn);
                    jObj.Add("transactionDate", transactionDate);
                    jObj.Add("refTransactionId", refTransactionId);

                    ApiHelper.Get<SimpleResponseBodyDTO>("transaction", "saveTransaction.do", jObj.ToString());
                }
                catch
                {

                }
            }

            /// <summary>
            /// Returns the first mileage record for the company and phone number, or null when none
            /// comes back or the call fails.
            /// </summary>
            public static CustomerMileageDTO CustomerMileage(string companyId, string hpNo)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("hpNo", hpNo);

                    List<CustomerMileageDTO> list = ApiHelper.Get<List<CustomerMileageDTO>>("transaction", "getCustomerMileage.do", jObj.ToString());
                    
                    return list.Count > 0 ? list[0] : null;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Sends "{}" and returns the year list, or null on failure.
            /// </summary>
            public static List<TransactionYearDTO> GetTransactionYears()
            {
                try
                {
                    JObject jObj = new JObject();

                    return ApiHelper.Get<List<TransactionYearDTO>>("transaction", "getTransactionYears.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// year and month default to 0 and are always put in the body, so a call such as
            /// GetReportStatistics(id, g, a, c) sends "year": 0 and "month": 0 instead of leaving
            /// the keys out.
            /// </summary>
            public static List<ReportStatisticsDTO> GetReportStatistics(string companyId, string gender, int age, int condition, int year = 0, int month = 0)
            {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("companyId", companyId);
                    jObj.Add("gender", gender);
                    jObj.Add("age", age);
                    jObj.Add("condition", condition);
                    jObj.Add("year", year);
                    jObj.Add("month", month);

                    return ApiHelper.Get<List<ReportStatisticsDTO>>("transaction", "getReportStatistics.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

            public static List<TransactionDTO> GetCustomerTransactions(string companyId, string hpNo)
            {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("companyId", companyId);
                    jObj.Add("hpNo", hpNo);

                    return ApiHelper.Get<List<TransactionDTO>>("transaction", "getCustomerTransaction.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

        }

        public class Statistics
        {
            /// <summary>
            /// Builds the same six-field body as GetReportStatistics and GetPeriodStatistics,
            /// including the 0 defaults for year and month, but sends it to
            /// statistics/getGenderStatistics.do.
            /// </summary>
            public static List<GenderStatisticsDTO> GetGenderStatistics(string companyId, string gender, int age, int condition, int year = 0, int month = 0) {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("companyId", companyId);
                    jObj.Add("gender", gender);
                    jObj.Add("age", age);
                    jObj.Add("condition", condition);
                    jObj.Add("year", year);
                    jObj.Add("month", month);


                    return ApiHelper.Get<List<GenderStatisticsDTO>>("statistics", "getGenderStatistics.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Sends only company id and gender, without the age, condition, year and month used by
            /// the other statistics calls.
            /// </summary>
            public static List<AgeStatisticsDTO> GetAgeStatistics(string companyId, string gender)
            {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("companyId", companyId);
                    jObj.Add("gender", gender);


                    return ApiHelper.Get<List<AgeStatisticsDTO>>("statistics", "getAgeStatistics.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }


            /// <summary>
            /// Same body as GetGenderStatistics; only the action name and the reply type differ.
            /// </summary>
            public static List<PeriodStatisticsDTO> GetPeriodStatistics(string companyId, string gender, int age, int condition, int year = 0, int month = 0)
            {
                try
                {
                    JObject jObj = new JObject();

                    jObj.Add("companyId", companyId);
                    jObj.Add("gender", gender);
                    jObj.Add("age", age);
                    jObj.Add("condition", condition);
                    jObj.Add("year", year);
                    jObj.Add("month", month);


                    return ApiHelper.Get<List<PeriodStatisticsDTO>>("statistics", "getPeriodStatistics.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }

        }

        public class Search
        {
            /// <summary>
            /// Takes fromDate and toDate as strings and passes them through unchanged, so the
            /// caller is responsible for their format.
            /// </summary>
            public static List<SearchCustomerResultDTO> GetSearchResult(string companyId, string hpNo, string fromDate, string toDate)
            {
                try
                {
                    JObject jObj = new JObject();
                    jObj.Add("companyId", companyId);
                    jObj.Add("hpNo", hpNo);
                    jObj.Add("fromDate", fromDate);
                    jObj.Add("toDate", toDate);

                    return ApiHelper.Get<List<SearchCustomerResultDTO>>("searchCustomerResult", "getSearchResult.do", jObj.ToString());
                }
                catch
                {
                    return null;
                }
            }
        }
    }
}
