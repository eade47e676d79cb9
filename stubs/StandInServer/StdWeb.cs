// Stand-in of the store's std_web server and of the yyad admin server's release upload, written
// from ApiHelper's and FileRequest's calls. Rows are kept in memory as the JSON the client reads.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class StdWeb
    {
        private readonly JArray m_Users, m_Companies, m_Grades, m_Notices, m_Banners, m_Tablets, m_Releases;
        private readonly JArray m_Customers = new JArray(), m_Transactions = new JArray(), m_Notes = new JArray();
        private readonly HashSet<string> m_SeenNotices = new HashSet<string>();

        public StdWeb(JObject seed)
        {
            m_Users = (JArray)seed["users"];
            m_Companies = (JArray)seed["companies"];
            m_Grades = (JArray)seed["grades"];
            m_Notices = (JArray)seed["notices"];
            m_Banners = (JArray)seed["banners"];
            m_Tablets = (JArray)seed["tablets"];
            m_Releases = (JArray)seed["releases"];
        }

        /// <summary>
        /// Answers one call: a JSON reply, or null for an empty body.
        /// </summary>
        public JToken Handle(string call, JObject q)
        {
            string companyId = (string)q["companyId"];
            string hpNo = (string)q["hpNo"];
            JObject company = Find(m_Companies, "company_id", companyId);
            switch (call)
            {
                case "user/login.do":
                    return m_Users.FirstOrDefault(u => (string)u["user_id"] == (string)q["userId"] && (string)u["user_pwd"] == (string)q["userPwd"]);
                case "company/getLogin.do":
                    return new JArray(m_Companies.Where(c => (string)c["company_id"] == companyId && (string)c["company_pwd"] == (string)q["companyPwd"]));
                case "company/findCompanyId.do":
                    return new JArray(m_Companies.Where(c => (string)c["representative_name"] == (string)q["bossName"] && SamePhone((string)c["representative_hp_no"], hpNo)));
                case "company/updatePassword.do":
                    company["company_pwd"] = q["companyPwd"];
                    return Result(1);
                case "company/updateGrade.do":
                    company["grade_count"] = q["gradeCount"];
                    company["use_note_yn"] = q["useNoteYn"];
                    company["use_tablet"] = q["useTablet"];
                    company["auto_hide_yn"] = q["autoHiding"];
                    company["mileage_under_limit"] = q["mileageUnderLimit"];
                    return Result(1);
                case "companyGrade/getGradeCount.do":
                    return new JArray(m_Grades.Where(g => (string)g["company_id"] == companyId).OrderBy(g => (int)g["seq"]));
                case "companyGrade/updateGradeCount.do":
                    JToken grade = m_Grades.First(g => (string)g["company_id"] == companyId && (int)g["seq"] == (int)q["seq"]);
                    grade["grade_name"] = q["gradeName"];
                    grade["ratio"] = q["ratio"];
                    grade["update_dt"] = DateTime.Now;
                    return Result(1);
                // The licence server's stand-in: it always refuses and never issues anything.
                case "license/isAvailable.do":
                case "license/getLicense.do":
                case "licenseIssue/saveLicenseIssue.do":
                    return new JArray();
                case "license/saveOrUpdate.do":
                    return Result(0);
                case "release/getReleases.do":
                    return m_Releases;
                case "release/getLatestVersion.do":
                    return m_Releases.OrderByDescending(r => (int)r["major"]).ThenByDescending(r => (int)r["minor"]).ThenByDescending(r => (int)r["build"]).FirstOrDefault();
                case "posBanner/getPosBanner.do":
                    return m_Banners;
                case "companyTablet/getCompanyTablet.do":
                    return new JArray(m_Tablets.Where(t => (string)t["company_id"] == companyId));
                case "companyTablet/deleteCompanyTablet.do":
                    Remove(m_Tablets, t => (string)t["company_id"] == companyId);
                    return Result(1);
                case "notes/saveNote.do":
                    JObject owner = FindCustomer(hpNo);
                    m_Notes.Add(new JObject { { "note_id", NextId(m_Notes, "note_id") }, { "company_id", companyId }, { "message", q["message"] }, { "hp_no", hpNo }, { "customer_id", owner == null ? 0 : (int)owner["customer_id"] }, { "create_dt", DateTime.Now }, { "update_dt", DateTime.Now } });
                    return Result(1);
                case "notes/getCustomerNotes.do":
                    return new JArray(NotesOf(companyId, hpNo));
                case "notes/getLastestMemo.do":
                    return new JArray(NotesOf(companyId, (string)q["hpno"]).Take(1));
                case "notes/updateNote.do":
                    JToken note = Find(m_Notes, "note_id", (int)q["noteId"]);
                    note["message"] = q["message"];
                    note["update_dt"] = DateTime.Now;
                    return Result(1);
                case "notes/deleteNote.do":
                    Remove(m_Notes, n => (int)n["note_id"] == (int)q["noteId"]);
                    return Result(1);
                case "notice/get.do":
                    return m_Notices;
                case "notice/getNotice.do":
                    JToken notice = Find(m_Notices, "notice_id", (int)q["noticeId"]);
                    if (notice == null)
                        return new JArray();
                    notice["hits"] = (int)notice["hits"] + 1;
                    return new JArray(notice);
                case "notice/saveCompanyNotice.do":
                    m_SeenNotices.Add(companyId + "/" + q["noticeId"]);
                    return Result(1);
                case "notice/getLatestNotice.do":
                    var latest = (JObject)m_Notices.Where(n => !m_SeenNotices.Contains(companyId + "/" + n["notice_id"])).OrderByDescending(n => (DateTime)n["create_dt"]).FirstOrDefault();
                    if (latest == null)
                        return new JArray();
                    var companyNotice = (JObject)latest.DeepClone();
                    companyNotice["company_id"] = companyId;
                    return new JArray(companyNotice);
                case "customer/saveCustomer.do":
                    JObject customer = FindCustomer(hpNo) ?? NewCustomer(hpNo);
                    customer["sex"] = q["sex"];
                    customer["birth_day"] = q["birthDay"];
                    customer["nickname"] = q["nickName"];
                    customer["update_dt"] = DateTime.Now;
                    return Result(1);
                case "customer/getCustomerId.do":
                    return new JArray(m_Customers.Where(c => SamePhone((string)c["hp_no"], hpNo)));
                case "customer/getCustomerHistories.do":
                    var visits = (int)q["conditionType"] == 0
                        ? VisitsAt(companyId).Where(t => InRange((DateTime)t["transaction_dt"], (DateTime)q["fromDate"], (DateTime)q["toDate"]))
                        : VisitsAt(companyId).Where(t => SamePhone(HpOf(t), hpNo));
                    int rowNum = 1;
                    return new JArray(visits.OrderByDescending(t => (int)t["transaction_id"]).Select(t => new JObject { { "row_num", rowNum++ }, { "hp_no", HpOf(t) }, { "create_dt", t["transaction_dt"] } }));
                case "customer/deleteCustomer.do":
                    JToken removed = Find(m_Customers, "customer_id", (int)q["customerId"]);
                    Remove(m_Transactions, t => (string)t["company_id"] == companyId && (int)t["customer_id"] == (int)q["customerId"]);
                    if (removed != null)
                        Remove(m_Notes, n => (string)n["company_id"] == companyId && SamePhone((string)n["hp_no"], (string)removed["hp_no"]));
                    return Result(1);
                case "transaction/saveTransaction.do":
                    JObject payer = FindCustomer(hpNo) ?? NewCustomer(hpNo);
                    DateTime at;
                    if (!DateTime.TryParse((string)q["transactionDate"], out at))
                        at = DateTime.Now;
                    m_Transactions.Add(new JObject { { "transaction_id", NextId(m_Transactions, "transaction_id") }, { "customer_id", payer["customer_id"] }, { "company_id", companyId }, { "amount", 0 },
                        { "save_point", q["savePoint"] }, { "use_point", q["usePoint"] }, { "present_point", Balance(companyId, (int)payer["customer_id"]) + (int)q["savePoint"] - (int)q["usePoint"] },
                        { "manual_yn", q["manualYn"] }, { "transaction_dt", at }, { "ref_transaction_id", q["refTransactionId"] }, { "create_dt", DateTime.Now }, { "update_dt", DateTime.Now } });
                    return Result(1);
                case "transaction/getCustomerMileage.do":
                    JObject holder = FindCustomer(hpNo);
                    if (holder == null || !VisitsOf(companyId, (int)holder["customer_id"]).Any())
                        return new JArray();
                    return new JArray(Summary(companyId, holder));
                case "transaction/getCustomerTransaction.do":
                    return new JArray(VisitsAt(companyId).Where(t => SamePhone(HpOf(t), hpNo)));
                case "transaction/getTransactionYears.do":
                    return new JArray(m_Transactions.Select(t => ((DateTime)t["transaction_dt"]).Year).Distinct().OrderBy(y => y).Select(y => new JObject { { "transactionYear", y } }));
                case "transaction/getReportStatistics.do":
                    return new JArray(Filtered(companyId, q).Select(t =>
                    {
                        JObject visitor = Find(m_Customers, "customer_id", t["customer_id"]);
                        JObject row = Summary(companyId, visitor);
                        row.Merge(t);
                        row["transaction_dt"] = ((DateTime)t["transaction_dt"]).ToString("yyyy-MM-dd HH:mm:ss");
                        row["company_name"] = company["company_name"];
                        row["birth_day"] = visitor["birth_day"];
                        row["sex"] = visitor["sex"];
                        return row;
                    }));
                case "statistics/getGenderStatistics.do":
                    return Count(Filtered(companyId, q).Select(t => (int)t["customer_id"]).Distinct().Select(id => (string)Find(m_Customers, "customer_id", id)["sex"]), "sex");
                case "statistics/getAgeStatistics.do":
                    return Count(Filtered(companyId, q).Select(t => Find(m_Customers, "customer_id", (int)t["customer_id"])).Distinct().Select(c => AgeOf(c)), "age");
                case "statistics/getPeriodStatistics.do":
                    return Count(Filtered(companyId, q).Select(t => Period((DateTime)t["transaction_dt"], (int)q["condition"])), "sr_dt");
                case "searchCustomerResult/getSearchResult.do":
                    DateTime from = (DateTime)q["fromDate"], to = (DateTime)q["toDate"];
                    return new JArray(m_Customers.Cast<JObject>().Where(c => ((string)c["hp_no"]).Replace("-", "").Contains((hpNo ?? "").Replace("-", "")))
                        .Select(c => VisitsOf(companyId, (int)c["customer_id"]).Where(t => InRange((DateTime)t["transaction_dt"], from, to)).LastOrDefault())
                        .Where(t => t != null)
                        .Select(t =>
                        {
                            JObject c = (JObject)Find(m_Customers, "customer_id", (int)t["customer_id"]).DeepClone();
                            c["company_id"] = companyId;
                            c["transaction_dt"] = t["transaction_dt"];
                            c["present_point"] = Balance(companyId, (int)t["customer_id"]);
                            return c;
                        }));
                default:
                    throw new ArgumentException("unknown call " + call);
            }
        }

        /// <summary>
        /// The yyad admin server: "yyad/file" with "Upload" adds a release; anything else is not found.
        /// </summary>
        public JToken Yyad(string action, string method, JObject vo)
        {
            if (action != "yyad/file" || method != "Upload")
                return new JObject { { "Code", 404 }, { "Result", false }, { "Reason", "Not Found" }, { "Data", "" } };
            int[] version = ((string)vo["Version"]).Split('.').Select(int.Parse).ToArray();
            m_Releases.Add(new JObject { { "release_id", NextId(m_Releases, "release_id") }, { "item_id", vo["ItemId"] }, { "version", vo["Version"] }, { "major", version[0] }, { "minor", version[1] }, { "build", version[2] },
                { "note", vo["Note"] }, { "filename", vo["Filename"] }, { "use_yn", "Y" }, { "create_dt", DateTime.Now }, { "update_dt", DateTime.Now } });
            return new JObject { { "Code", 200 }, { "Result", true }, { "Reason", "OK" }, { "Data", "" } };
        }

        private static JObject Result(int result)
        {
            return new JObject { { "result", result } };
        }

        private static JObject Find(JArray rows, string key, JToken value)
        {
            return (JObject)rows.FirstOrDefault(r => JToken.DeepEquals(r[key], value));
        }

        private static void Remove(JArray rows, Func<JToken, bool> match)
        {
            foreach (var row in rows.Where(match).ToList())
                row.Remove();
        }

        private static int NextId(JArray rows, string key)
        {
            return rows.Count == 0 ? 1 : rows.Max(r => (int)r[key]) + 1;
        }

        private static bool SamePhone(string a, string b)
        {
            return a != null && b != null && a.Replace("-", "") == b.Replace("-", "");
        }

        private static bool InRange(DateTime at, DateTime from, DateTime to)
        {
            // A date without a time of day takes in that whole day.
            return at >= from && (to.TimeOfDay == TimeSpan.Zero ? at < to.AddDays(1) : at <= to);
        }

        private JObject FindCustomer(string hpNo)
        {
            return (JObject)m_Customers.FirstOrDefault(c => SamePhone((string)c["hp_no"], hpNo));
        }

        private JObject NewCustomer(string hpNo)
        {
            var customer = new JObject { { "customer_id", NextId(m_Customers, "customer_id") }, { "hp_no", hpNo }, { "sex", "" }, { "nickname", "" }, { "birth_day", "" }, { "create_dt", DateTime.Now }, { "update_dt", DateTime.Now } };
            m_Customers.Add(customer);
            return customer;
        }

        private string HpOf(JToken visit)
        {
            return (string)Find(m_Customers, "customer_id", visit["customer_id"])["hp_no"];
        }

        private IEnumerable<JToken> NotesOf(string companyId, string hpNo)
        {
            return m_Notes.Where(n => (string)n["company_id"] == companyId && SamePhone((string)n["hp_no"], hpNo)).OrderByDescending(n => (int)n["note_id"]);
        }

        private IEnumerable<JToken> VisitsAt(string companyId)
        {
            return m_Transactions.Where(t => (string)t["company_id"] == companyId);
        }

        private IEnumerable<JToken> VisitsOf(string companyId, int customerId)
        {
            return VisitsAt(companyId).Where(t => (int)t["customer_id"] == customerId);
        }

        private int Balance(string companyId, int customerId)
        {
            return VisitsOf(companyId, customerId).Sum(t => (int)t["save_point"] - (int)t["use_point"]);
        }

        /// <summary>
        /// A customer's mileage at a store: balance, visit count, first and last visit, sums.
        /// </summary>
        private JObject Summary(string companyId, JObject customer)
        {
            int customerId = (int)customer["customer_id"];
            var visits = VisitsOf(companyId, customerId).ToList();
            return new JObject { { "customer_id", customerId }, { "hp_no", customer["hp_no"] }, { "nickname", customer["nickname"] }, { "mileage", Balance(companyId, customerId) }, { "visit_count", visits.Count },
                { "first_visit_dt", visits.Min(t => (DateTime)t["transaction_dt"]) }, { "last_visit_dt", visits.Max(t => (DateTime)t["transaction_dt"]) },
                { "sum_saving_mileage", visits.Sum(t => (int)t["save_point"]) }, { "sum_using_mileage", visits.Sum(t => (int)t["use_point"]) } };
        }

        /// <summary>
        /// Age decade from a birth_day that begins with the year; -1 when there is none.
        /// </summary>
        private static int AgeOf(JObject customer)
        {
            string birthDay = (string)customer["birth_day"];
            int year;
            return birthDay != null && birthDay.Length >= 4 && int.TryParse(birthDay.Substring(0, 4), out year) ? (DateTime.Now.Year - year) / 10 * 10 : -1;
        }

        /// <summary>
        /// The store's visits that pass the body's filters: gender "" and age, year and month 0 filter nothing.
        /// </summary>
        private IEnumerable<JToken> Filtered(string companyId, JObject q)
        {
            string gender = (string)q["gender"] ?? "";
            int age = (int?)q["age"] ?? 0, year = (int?)q["year"] ?? 0, month = (int?)q["month"] ?? 0;
            return VisitsAt(companyId).Where(t =>
            {
                JObject customer = Find(m_Customers, "customer_id", t["customer_id"]);
                DateTime at = (DateTime)t["transaction_dt"];
                return (gender == "" || gender == (string)customer["sex"]) && (age == 0 || age == AgeOf(customer)) && (year == 0 || year == at.Year) && (month == 0 || month == at.Month);
            });
        }

        /// <summary>
        /// The period a visit falls in, by ChartCriterias: 1 year, 2 month, 3 day of the week, 4 day.
        /// </summary>
        private static string Period(DateTime at, int condition)
        {
            switch (condition)
            {
                case 1:
                    return at.ToString("yyyy");
                case 2:
                    return at.ToString("yyyy-MM");
                case 3:
                    return at.DayOfWeek.ToString();
                default:
                    return at.ToString("yyyy-MM-dd");
            }
        }

        private static JArray Count<TKey>(IEnumerable<TKey> keys, string name)
        {
            return new JArray(keys.GroupBy(k => k).OrderBy(g => g.Key).Select(g => new JObject { { name, JToken.FromObject(g.Key) }, { "cnt", g.Count() } }));
        }
    }
}
