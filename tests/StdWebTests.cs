/*
 * Runs the client's API helpers end to end against the in-process server that the collection
 * fixture starts, covering login, store settings, licences, releases, banners, tablets, notes,
 * notices, customers, visits, statistics and search. All tests share one server and its seeded
 * stores, pointshop and stampshop. xUnit does not fix the order of tests within a class. For that
 * reason each test works with phone numbers no other test uses, or puts back what it changed.
 */
using System;
using System.Linq;
using NordeNex.Core;
using NordeNex.Data.Spec;
using NordeNex.Data.VO;
using NordeNex.Data.VO.CompanyGrade;
using NordeNex.Data.VO.Release;
using NordeNex.Defines;
using NordeNex.Net;
using Xunit;

namespace NordeNex.Tests
{
    /// <summary>
    /// Joining this collection makes the fixture start the server once before any test here runs.
    /// Tests in one collection also do not run in parallel, so these tests never overlap with the
    /// messaging tests that share the server.
    /// </summary>
    [Collection("stand-in")]
    public class StdWebTests
    {
        [Fact]
        public void StaffUserLogsInOnlyWithTheRightPassword()
        {
            // A wrong password yields null rather than an exception, for staff users and stores
            // alike.
            Assert.Equal("운영자", ApiHelper.User.Login("staff", "staff1234").user_name);
            Assert.Null(ApiHelper.User.Login("staff", "wrong"));
        }

        [Fact]
        public void StoreLogsInFindsItsIdAndChangesItsPassword()
        {
            Assert.Equal("포인트카페", ApiHelper.Company.Login("pointshop", "point1234").company_name);
            Assert.Null(ApiHelper.Company.Login("pointshop", "wrong"));
            // The lookup matches on name plus phone; the phone is given without hyphens, and a
            // different number yields null.
            Assert.Equal("stampshop", ApiHelper.Company.FindCompanyId("이영희", "01033334444").company_id);
            Assert.Null(ApiHelper.Company.FindCompanyId("이영희", "010-0000-0000"));

            ApiHelper.Company.UpdatePassword("stampshop", "changed99");
            Assert.Null(ApiHelper.Company.Login("stampshop", "stamp1234"));
            Assert.NotNull(ApiHelper.Company.Login("stampshop", "changed99"));
            // The original password is set back, because other tests, including the messaging
            // theory, log into stampshop with it.
            ApiHelper.Company.UpdatePassword("stampshop", "stamp1234");
        }

        [Fact]
        public void StoreChangesItsGrades()
        {
            ApiHelper.Company.UpdateGradeCount(new UpdateCompanyGradeVO { CompanyId = "stampshop", Seq = 1, GradeName = "단골", Ratio = 2 });
            // Judging by the asserts below, the arguments false, true, true and 12 become
            // use_note_yn "N", use_tablet "Y", auto_hide_yn "Y" and a mileage_under_limit of 12.
            ApiHelper.Company.UpdateGrade("stampshop", 1, false, true, true, 12);

            // Single() requires stampshop to have exactly one grade, and the update must rename
            // that grade rather than add another.
            var grade = ApiHelper.Company.GetGrades("stampshop").Single();
            Assert.Equal("단골", grade.grade_name);
            Assert.Equal(2, grade.ratio);
            var store = ApiHelper.Company.Login("stampshop", "stamp1234");
            Assert.Equal("N", store.use_note_yn);
            Assert.Equal("Y", store.use_tablet);
            Assert.Equal("Y", store.auto_hide_yn);
            Assert.Equal(12, store.mileage_under_limit);
            // pointshop's grades, seq 1 and 2, are untouched by the stampshop update.
            Assert.Equal(new[] { 1, 2 }, ApiHelper.Company.GetGrades("pointshop").Select(g => g.seq));
        }

        [Fact]
        public void LicenceIsNeverGranted()
        {
            // Both calls complete without error, yet the checks below find no available licence
            // and no stored licence.
            ApiHelper.License.SaveOrUpdate("pointshop");
            ApiHelper.License.IssueLicense("pointshop", "POS-1", "BOARD-1", "CPU-1");

            Assert.Empty(ApiHelper.License.IsAvailable("pointshop", "POS-1", "BOARD-1", "CPU-1"));
            Assert.Null(ApiHelper.License.GetLicense("pointshop"));
        }

        [Fact]
        public void UploadedReleaseBecomesTheLatestVersion()
        {
            // FileRequest reports the HTTP outcome in the response: status 200, Result true and
            // Reason "OK".
            DataResponse<object> reply = FileRequest.Upload(new SaveReleaseVO { ItemId = "NordeNex", Version = "1.2.10", Note = "통계 화면 개선", Filename = "ZENRENIX_1.2.10.zip" });
            Assert.Equal(200, reply.Code);
            Assert.True(reply.Result);
            Assert.Equal("OK", reply.Reason);

            var latest = ApiHelper.Release.GetLatestVersion();
            // The string "1.2.10" comes back split into major 1, minor 2 and build 10. The older
            // seeded release 1.0.3 stays in the list.
            Assert.Equal(new[] { 1, 2, 10 }, new[] { latest.major, latest.minor, latest.build });
            Assert.Contains(ApiHelper.Release.GetReleases(), r => r.version == "1.0.3");
        }

        /// <summary>
        /// Derives from RequestHelper so it can call GetWebResponse with the Notice action and the
        /// Upload method, a pairing the server does not handle.
        /// </summary>
        private class NoticeRequest : RequestHelper
        {
            public static DataResponse<object> Upload()
            {
                return GetWebResponse<object>(ServerActions.Notice, ServerMethods.Upload, new DefaultAuthVO());
            }
        }

        [Fact]
        public void AdminServerAnswersNotFoundToAnotherAction()
        {
            DataResponse<object> reply = NoticeRequest.Upload();

            // An unhandled action comes back as a 404 response with Result false, not as a thrown
            // exception.
            Assert.Equal(404, reply.Code);
            Assert.False(reply.Result);
            Assert.Equal("Not Found", reply.Reason);
        }

        [Fact]
        public void BannersAreListed()
        {
            var banners = ApiHelper.PosBanner.Get();

            Assert.Equal(2, banners.Count);
            // Two banners are seeded, and the one of type 1 is the landscape one.
            Assert.Equal("Y", banners.Single(b => b.banner_type_d == 1).landscape_yn);
        }

        [Fact]
        public void TabletIsReadThenDeleted()
        {
            Assert.Equal("010-5555-6666", ApiHelper.CompanyTablet.Get("pointshop").hp_no);

            // This deletes shared data; only pointshop's tablet goes, and stampshop's remains
            // readable.
            ApiHelper.CompanyTablet.Delete("pointshop");

            Assert.Null(ApiHelper.CompanyTablet.Get("pointshop"));
            Assert.NotNull(ApiHelper.CompanyTablet.Get("stampshop"));
        }

        [Fact]
        public void NotesAreSavedListedUpdatedAndDeleted()
        {
            ApiHelper.Note.Save("pointshop", "우유 대신 두유", "010-2000-0001");
            ApiHelper.Note.Save("pointshop", "얼음 적게", "010-2000-0001");
            // The note for stampshop uses the same phone number and must not show up in
            // pointshop's list.
            ApiHelper.Note.Save("stampshop", "다른 가게 메모", "010-2000-0001");

            var notes = ApiHelper.Note.GetCustomerNotes("pointshop", "010-2000-0001");
            // Notes come back newest first, so the second note saved is at index 0 and is also the
            // one GetLastestMemo returns.
            Assert.Equal(new[] { "얼음 적게", "우유 대신 두유" }, notes.Select(n => n.message));
            Assert.Equal("얼음 적게", ApiHelper.Note.GetLastestMemo("pointshop", "010-2000-0001").message);

            // notes[0] (newest) is edited and notes[1] is removed, leaving one note holding the
            // edited text.
            ApiHelper.Note.Update(notes[0].note_id, "얼음 없이");
            ApiHelper.Note.Delete(notes[1].note_id);

            Assert.Equal(new[] { "얼음 없이" }, ApiHelper.Note.GetCustomerNotes("pointshop", "010-2000-0001").Select(n => n.message));
        }

        [Fact]
        public void NoticesAreListedAndCountTheirHits()
        {
            Assert.True(ApiHelper.Notice.Get().Count >= 2);
            uint hits = ApiHelper.Notice.Get(1).hits;

            // Each read of a single notice adds one to its hits, so two reads differ by exactly
            // one; an unknown id yields null.
            Assert.Equal(hits + 1, ApiHelper.Notice.Get(1).hits);
            Assert.Null(ApiHelper.Notice.Get(999));
        }

        [Fact]
        public void LatestNoticeIsTheNewestTheStoreHasNotSeen()
        {
            Assert.Equal(2, ApiHelper.Notice.GetLatestNotice("stampshop").notice_id);

            // Marking notice 2 as seen for stampshop makes notice 1 its newest unseen one;
            // pointshop, which has not seen it, still gets 2.
            ApiHelper.Notice.SaveCompanyNotice(2, "stampshop");

            Assert.Equal(1, ApiHelper.Notice.GetLatestNotice("stampshop").notice_id);
            Assert.Equal(2, ApiHelper.Notice.GetLatestNotice("pointshop").notice_id);
        }

        [Fact]
        public void CustomersAreSavedWithTheirHistoriesAndDeleted()
        {
            // Unlike the other visit tests, this one registers the customer first, so
            // GetCustomerId returns a non-zero id that Delete can use later.
            ApiHelper.Customer.Save("010-2000-0002", "F", "19900101", "단골");
            int customerId = ApiHelper.Customer.GetCustomerId("010-2000-0002");
            Assert.NotEqual(0, customerId);
            ApiHelper.Transaction.Save("010-2000-0002", "pointshop", 100, 0, "N", "2026-03-04 10:00:00", 0);
            ApiHelper.Transaction.Save("010-2000-0002", "pointshop", 50, 0, "N", "2026-03-05 10:00:00", 0);
            ApiHelper.Note.Save("pointshop", "창가 자리", "010-2000-0002");

            var histories = ApiHelper.Customer.GetCustomerHistories("pointshop", "010-2000-0002");
            // Histories are numbered from 1 and listed newest first, so histories[0] holds the
            // later of the two visits.
            Assert.Equal(new long[] { 1, 2 }, histories.Select(h => h.row_num));
            Assert.Equal(new DateTime(2026, 3, 5, 10, 0, 0), histories[0].create_dt);
            var byDate = ApiHelper.Customer.GetCustomerHistories("pointshop", new DateTime(2026, 3, 4), new DateTime(2026, 3, 4));
            // A range whose start and end are the same day still returns that day's visit.
            Assert.Single(byDate, h => h.hp_no == "010-2000-0002");

            // Deleting the customer also removes that store's histories and notes for the number;
            // an unknown number maps to id 0.
            ApiHelper.Customer.Delete("pointshop", customerId);

            Assert.Empty(ApiHelper.Customer.GetCustomerHistories("pointshop", "010-2000-0002"));
            Assert.Empty(ApiHelper.Note.GetCustomerNotes("pointshop", "010-2000-0002"));
            Assert.Equal(0, ApiHelper.Customer.GetCustomerId("010-0000-0000"));
        }

        [Fact]
        public void VisitIsSavedAndItsMileageRead()
        {
            // An empty date string is stored as the current time, which is why the current year
            // must show up among the transaction years.
            ApiHelper.Transaction.Save("010-2000-0003", "pointshop", 120, 0, "N", "", 0);

            var mileage = ApiHelper.Transaction.CustomerMileage("pointshop", "010-2000-0003");
            Assert.Equal(120, mileage.mileage);
            Assert.Equal(1, mileage.visit_count);
            Assert.Equal(120, ApiHelper.Transaction.GetCustomerTransactions("pointshop", "010-2000-0003").Single().present_point);
            Assert.Contains(ApiHelper.Transaction.GetTransactionYears(), y => y.transactionYear == DateTime.Now.Year);
            // Mileage is kept per store, so the same number at stampshop yields null.
            Assert.Null(ApiHelper.Transaction.CustomerMileage("stampshop", "010-2000-0003"));
        }

        [Fact]
        public void BalanceIsSavedLessUsed()
        {
            ApiHelper.Transaction.Save("010-2000-0004", "pointshop", 100, 0, "N", "2026-04-01 10:00:00", 0);
            // The second call uses 30 and saves nothing, so the balance is 100 − 30 = 70 over two
            // visits.
            ApiHelper.Transaction.Save("010-2000-0004", "pointshop", 0, 30, "N", "2026-04-02 10:00:00", 0);

            var mileage = ApiHelper.Transaction.CustomerMileage("pointshop", "010-2000-0004");
            Assert.Equal(70, mileage.mileage);
            Assert.Equal(2, mileage.visit_count);
            Assert.Equal(100m, mileage.sum_saving_mileage);
            Assert.Equal(30m, mileage.sum_using_mileage);
            Assert.Equal(new DateTime(2026, 4, 1, 10, 0, 0), mileage.first_visit_dt);
            Assert.Equal(new DateTime(2026, 4, 2, 10, 0, 0), mileage.last_visit_dt);
            // present_point is the running balance after each visit, oldest first: 100, then 70.
            Assert.Equal(new[] { 100, 70 }, ApiHelper.Transaction.GetCustomerTransactions("pointshop", "010-2000-0004").Select(t => t.present_point));
        }

        [Fact]
        public void StatisticsCountTheStoreVisitsThroughTheFilters()
        {
            ApiHelper.Customer.Save("010-2000-0005", "F", "19300101", "");
            ApiHelper.Customer.Save("010-2000-0006", "M", "19950505", "");
            ApiHelper.Transaction.Save("010-2000-0005", "stampshop", 1, 0, "N", "2019-03-04 10:00:00", 0);
            ApiHelper.Transaction.Save("010-2000-0005", "stampshop", 1, 0, "N", "2019-03-11 10:00:00", 0);
            ApiHelper.Transaction.Save("010-2000-0006", "stampshop", 1, 0, "N", "2019-05-01 10:00:00", 0);

            // Gender counts customers, not visits: the F customer's two visits give F:1.
            var genders = ApiHelper.Statistics.GetGenderStatistics("stampshop", "", 0, 0, 2019);
            Assert.Equal(new[] { "F:1", "M:1" }, genders.Select(g => g.sex + ":" + g.cnt));
            // The age bucket is taken from the birth date; a customer born in 1930 lands in the 90
            // bucket.
            Assert.Equal(1, ApiHelper.Statistics.GetAgeStatistics("stampshop", "F").Single(a => a.age == 90).cnt);
            var months = ApiHelper.Statistics.GetPeriodStatistics("stampshop", "", 0, (int)ChartCriterias.Month, 2019);
            // Period counts are visits: the two March visits give 2019-03:2.
            Assert.Equal(new[] { "2019-03:2", "2019-05:1" }, months.Select(p => p.sr_dt + ":" + p.cnt));
            var days = ApiHelper.Statistics.GetPeriodStatistics("stampshop", "F", 90, (int)ChartCriterias.Week, 2019, 3);
            // The March visits are seven days apart, so by week they group under a single weekday
            // name with a count of 2.
            Assert.Equal(new[] { "Monday:2" }, days.Select(p => p.sr_dt + ":" + p.cnt));

            // The report filters by sex and month and returns each visit with its time as a
            // formatted string and the store name.
            var report = ApiHelper.Transaction.GetReportStatistics("stampshop", "M", 0, 0, 2019, 5);
            Assert.Equal("010-2000-0006", report.Single().hp_no);
            Assert.Equal("2019-05-01 10:00:00", report.Single().transaction_dt);
            Assert.Equal("스탬프베이커리", report.Single().company_name);
        }

        [Fact]
        public void SearchFindsVisitorsByPhoneAndPeriod()
        {
            ApiHelper.Transaction.Save("010-2000-0007", "pointshop", 40, 0, "N", "2025-06-01 10:00:00", 0);
            ApiHelper.Transaction.Save("010-2000-0007", "pointshop", 10, 0, "N", "2025-06-03 10:00:00", 0);

            // A partial number matches, and visits in the range fold into one row: 40 + 10 gives
            // 50 points, with the time of the later visit.
            var hit = ApiHelper.Search.GetSearchResult("pointshop", "2000-0007", "2025-06-01", "2025-06-30").Single();
            Assert.Equal(50, hit.present_point);
            Assert.Equal(new DateTime(2025, 6, 3, 10, 0, 0), hit.transaction_dt);
            Assert.Empty(ApiHelper.Search.GetSearchResult("pointshop", "2000-0007", "2025-07-01", "2025-07-31"));
        }
    }
}
