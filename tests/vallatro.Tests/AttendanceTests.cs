/*
 * Exercises the attendance-side managers against the database. Each test adds rows with its own
 * numeric ids, reads them back through the manager's lookups, changes a field and checks the
 * change, then deletes what it added and expects the lookup to give null. The search test is the
 * one that needs related rows: it first creates a shop and a staff member so that GetBySome can be
 * checked for its empNo and shopname columns and for each of its filters. Two private helpers
 * build a check record and store a punch, so the tests share one shape of data.
 */
using System;
using System.Data;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    /// <summary>
    /// The tests share no fields. The ids each one uses (95001 to 95060) keep its lookups by user,
    /// shop or UId clear of other tests' rows, and the Single, Null and Empty asserts depend on
    /// that.
    /// </summary>
    public class AttendanceTests
    {
        /// <summary>
        /// Round trip for one check record. The stored record must come back with a new CkId above
        /// zero, GoTime as NewCheck formatted it and the same ToUpdate. It must then show the State
        /// and LateTime changes after ModifyTc_users_check, appear in the full list, and be gone
        /// after DeleteTc_users_checkById.
        /// </summary>
        [Fact]
        public void AttendanceRecordIsAddedReadModifiedListedAndDeleted()
        {
            // The day 2026-03-02 08:55 gives GoTime "08:55" through NewCheck's "HH:mm" format. uId
            // 95001 and shopId 95002 are not created by this test; the round trip checks only the
            // record itself.
            Tc_users_check check = NewCheck(95001, 95002, "正常", new DateTime(2026, 3, 2, 8, 55, 0));
            Tc_users_check added = Tc_users_checkManager.AddTc_users_check(check);
            Assert.True(added.CkId > 0);
            Assert.Equal("08:55", added.GoTime);
            // ToUpdate is compared as a whole DateTime, so the stored value must keep the 08:55
            // time and not just the date.
            Assert.Equal(check.ToUpdate, Tc_users_checkManager.GetTc_users_checkByCkId(added.CkId).ToUpdate);

            added.State = "迟到";
            added.LateTime = 12;
            Tc_users_checkManager.ModifyTc_users_check(added);
            Tc_users_check read = Tc_users_checkManager.GetTc_users_checkByCkId(added.CkId);
            Assert.Equal("迟到", read.State);
            Assert.Equal(12, read.LateTime);
            Assert.Contains(Tc_users_checkManager.GetAllTc_users_checks(), c => c.CkId == added.CkId);

            Tc_users_checkManager.DeleteTc_users_checkById(added.CkId);
            // After the delete, the lookup by id is expected to give null rather than throw.
            Assert.Null(Tc_users_checkManager.GetTc_users_checkByCkId(added.CkId));
        }

        /// <summary>
        /// GetBySome takes a name, an employee number, a state, a date range and a shop name. It
        /// returns a DataTable whose rows carry the record's ckId along with the user's empNo and
        /// the shop's shopname. The shop and user are created here so those columns and filters
        /// have known values.
        /// </summary>
        [Fact]
        public void AttendanceSearchFiltersByNameEmpNoStateDaysAndShop()
        {
            Tc_shop_info shop = Tc_shop_infoManager.AddTc_shop_info(new Tc_shop_info { Shopname = "考勤店95010", Shopnum = "S95010", Explain = "" });
            int shopId = shop.Shopid;
            // StaffTests.NewUser builds the user with employee number E95010 under the new shop.
            // The name is set afterwards and saved, so the name filter below has a value to match.
            Tc_users_info user = StaffTests.NewUser("E95010", shopId, 3, new DateTime(2026, 1, 5));
            user.UName = "考勤员95010";
            Tc_users_infoManager.ModifyTc_users_info(user);
            int uId = user.UId;
            // Two records for the same user on consecutive days: March 2 at 08:55 with state 正常,
            // and March 3 at 09:20 with state 迟到.
            Tc_users_check first = Tc_users_checkManager.AddTc_users_check(NewCheck(uId, shopId, "正常", new DateTime(2026, 3, 2, 8, 55, 0)));
            Tc_users_check second = Tc_users_checkManager.AddTc_users_check(NewCheck(uId, shopId, "迟到", new DateTime(2026, 3, 3, 9, 20, 0)));
            // to is midnight of March 3, yet the search below still returns the 09:20 record of
            // that day. So the upper bound covers the whole of to's date.
            DateTime from = new DateTime(2026, 3, 2);
            DateTime to = new DateTime(2026, 3, 3);

            // The name 考勤员9501 is a prefix of 考勤员95010 and still matches both records, while state
            // 全部 and shop 管理中心 narrow nothing. The rows come back in the order first, second.
            DataTable all = Tc_users_checkManager.GetBySome("考勤员9501", "", "全部", from, to, "管理中心");
            Assert.Equal(new[] { first.CkId, second.CkId }, all.Rows.Cast<DataRow>().Select(r => (int)r["ckId"]));
            Assert.Equal("E95010", all.Rows[0]["empNo"]);
            Assert.Equal("考勤店95010", all.Rows[0]["shopname"]);
            // An empty name and state leave those filters off. The number 95010 matches the stored
            // E95010, and the shop is matched by its name.
            Assert.Equal(2, Tc_users_checkManager.GetBySome("", "95010", "", from, to, "考勤店95010").Rows.Count);

            // State 迟到 keeps only the March 3 record.
            DataTable late = Tc_users_checkManager.GetBySome("考勤员95010", "", "迟到", from, to, "");
            Assert.Equal(second.CkId, (int)late.Rows.Cast<DataRow>().Single()["ckId"]);
            // With from and to both set to March 2, only that day's record is returned.
            DataTable oneDay = Tc_users_checkManager.GetBySome("考勤员95010", "", "", from, from, "");
            Assert.Equal(first.CkId, (int)oneDay.Rows.Cast<DataRow>().Single()["ckId"]);
            // A different shop name gives no rows, and so does an employee number that is not part
            // of E95010.
            Assert.Equal(0, Tc_users_checkManager.GetBySome("考勤员95010", "", "", from, to, "别的店95010").Rows.Count);
            Assert.Equal(0, Tc_users_checkManager.GetBySome("考勤员95010", "E95011", "", from, to, "").Rows.Count);

            // Cleanup removes the two records, then the user and the shop created for this test.
            Tc_users_checkManager.DeleteTc_users_check(first);
            Tc_users_checkManager.DeleteTc_users_check(second);
            Tc_users_infoManager.DeleteTc_users_info(user);
            Tc_shop_infoManager.DeleteTc_shop_info(shop);
        }

        /// <summary>
        /// Punches of user 95020. GetByMinUId and GetByMaxUId take a user and a date string and
        /// return the earliest or latest punch of that day; the date 1900-01-01 makes them look
        /// across all days.
        /// </summary>
        [Fact]
        public void FirstAndLastPunchOfADayOrOfAllDays()
        {
            Tc_users_dk a = Punch(95020, "08:50", "2026-03-02");
            Tc_users_dk b = Punch(95020, "18:05", "2026-03-02");
            Tc_users_dk c = Punch(95020, "08:40", "2026-03-03");

            // On 2026-03-02 the earliest punch is a at 08:50 and the latest is b at 18:05.
            Assert.Equal(a.DkId, Tc_users_dkManager.GetByMinUId(95020, "2026-03-02").DkId);
            Assert.Equal("18:05", Tc_users_dkManager.GetByMaxUId(95020, "2026-03-02").DkTime);
            // Across all days, c (March 3, 08:40) is the latest even though b's 18:05 is a later
            // time of day. Likewise a (March 2, 08:50) is the earliest even though c's 08:40 is
            // earlier in the day. So the date is ranked before the time.
            Assert.Equal(c.DkId, Tc_users_dkManager.GetByMaxUId(95020, "1900-01-01").DkId);
            Assert.Equal(a.DkId, Tc_users_dkManager.GetByMinUId(95020, "1900-01-01").DkId);
            // A day without punches gives null, and so does a user without punches.
            Assert.Null(Tc_users_dkManager.GetByMaxUId(95020, "2026-03-04"));
            Assert.Null(Tc_users_dkManager.GetByMinUId(95021, "1900-01-01"));

            b.DkTime = "18:30";
            Tc_users_dkManager.ModifyTc_users_dk(b);
            Assert.Equal("18:30", Tc_users_dkManager.GetTc_users_dkByDkId(b.DkId).DkTime);
            Assert.Contains(Tc_users_dkManager.GetAllTc_users_dks(), d => d.DkId == c.DkId);

            // With c and b deleted, a is the only punch left, so the all-days latest falls back to
            // it.
            Tc_users_dkManager.DeleteTc_users_dk(c);
            Tc_users_dkManager.DeleteTc_users_dkById(b.DkId);
            Assert.Equal(a.DkId, Tc_users_dkManager.GetByMaxUId(95020, "1900-01-01").DkId);
            Tc_users_dkManager.DeleteTc_users_dk(a);
            Assert.Null(Tc_users_dkManager.GetTc_users_dkByDkId(a.DkId));
        }

        /// <summary>
        /// Each of the five rule kinds (early, late, over, weak, thing) is stored for UId 95030,
        /// changed once, read back by GetByUId, found in its full list and deleted. The final null
        /// checks show that no rule of each kind is left for 95030.
        /// </summary>
        [Fact]
        public void DeductionRulesAreKeptPerStaffMemberAndFoundByUId()
        {
            Tc_users_early early = new Tc_users_early { UId = 95030, State = "独自处理", Money = 10.5, MaxMoney = 50, MaxTime = "3", DisType = "按次" };
            early = Tc_users_earlyManager.AddTc_users_early(early);
            early.Money = 20;
            Tc_users_earlyManager.ModifyTc_users_early(early);
            Tc_users_early e = Tc_users_earlyManager.GetByUId(95030);
            // The expected numbers are written as doubles (20.0, 50.0) so that each boxed value
            // has the same type as the double field it is compared with inside the object arrays.
            Assert.Equal(new object[] { early.EarlyId, 20.0, 50.0, "3", "按次" }, new object[] { e.EarlyId, e.Money, e.MaxMoney, e.MaxTime, e.DisType });
            Assert.Contains(Tc_users_earlyManager.GetAllTc_users_earlies(), x => x.EarlyId == early.EarlyId);
            Tc_users_earlyManager.DeleteTc_users_earlyById(early.EarlyId);
            Assert.Null(Tc_users_earlyManager.GetByUId(95030));

            // The late rule keeps MaxMinute and MaxTime as strings and Money, OverMoney and
            // MaxMoney as numbers. Only OverMoney is changed, from 8.5 to 9.
            Tc_users_late late = new Tc_users_late { UId = 95030, State = "合并处理", MaxMinute = "30", Money = 5, OverMoney = 8.5, MaxMoney = 100, MaxTime = "4", DisType = "按分钟" };
            late = Tc_users_lateManager.AddTc_users_late(late);
            late.OverMoney = 9;
            Tc_users_lateManager.ModifyTc_users_late(late);
            Tc_users_late l = Tc_users_lateManager.GetByUId(95030);
            Assert.Equal(new object[] { "合并处理", "30", 5.0, 9.0, 100.0, "4", "按分钟" }, new object[] { l.State, l.MaxMinute, l.Money, l.OverMoney, l.MaxMoney, l.MaxTime, l.DisType });
            Assert.Contains(Tc_users_lateManager.GetAllTc_users_lates(), x => x.LateId == late.LateId);
            Tc_users_lateManager.DeleteTc_users_late(late);
            Assert.Null(Tc_users_lateManager.GetTc_users_lateByLateId(late.LateId));

            // Minute1 and Minute2 are integers, so they are expected as 30 and 90, while HourMoney
            // is expected as the double 25.5.
            Tc_users_over over = new Tc_users_over { UId = 95030, State = "按小时", HourMoney = 25.5, Minute1 = 30, Minute2 = 60 };
            over = Tc_users_overManager.AddTc_users_over(over);
            over.Minute2 = 90;
            Tc_users_overManager.ModifyTc_users_over(over);
            Tc_users_over o = Tc_users_overManager.GetByUId(95030);
            Assert.Equal(new object[] { "按小时", 25.5, 30, 90 }, new object[] { o.State, o.HourMoney, o.Minute1, o.Minute2 });
            Assert.Contains(Tc_users_overManager.GetAllTc_users_overs(), x => x.OverId == over.OverId);
            Tc_users_overManager.DeleteTc_users_overById(over.OverId);
            Assert.Null(Tc_users_overManager.GetTc_users_overByOverId(over.OverId));

            // The weak and thing rules store HourMoney and MaxMoney as strings, so those values
            // are compared as text.
            Tc_users_weak weak = new Tc_users_weak { UId = 95030, State = "按小时扣款", HourMoney = "15", MaxMoney = "200" };
            weak = Tc_users_weakManager.AddTc_users_weak(weak);
            weak.State = "直接扣款";
            Tc_users_weakManager.ModifyTc_users_weak(weak);
            Tc_users_weak w = Tc_users_weakManager.GetByUId(95030);
            Assert.Equal(new object[] { "直接扣款", "15", "200" }, new object[] { w.State, w.HourMoney, w.MaxMoney });
            Assert.Contains(Tc_users_weakManager.GetAllTc_users_weaks(), x => x.WeakId == weak.WeakId);
            Tc_users_weakManager.DeleteTc_users_weak(weak);
            Assert.Null(Tc_users_weakManager.GetTc_users_weakByWeakId(weak.WeakId));

            Tc_users_thing thing = new Tc_users_thing { UId = 95030, State = "按小时扣款", HourMoney = "12", MaxMoney = "120" };
            thing = Tc_users_thingManager.AddTc_users_thing(thing);
            thing.MaxMoney = "150";
            Tc_users_thingManager.ModifyTc_users_thing(thing);
            Tc_users_thing t = Tc_users_thingManager.GetByUId(95030);
            Assert.Equal(new object[] { "按小时扣款", "12", "150" }, new object[] { t.State, t.HourMoney, t.MaxMoney });
            Assert.Contains(Tc_users_thingManager.GetAllTc_users_things(), x => x.ThId == thing.ThId);
            Tc_users_thingManager.DeleteTc_users_thingById(thing.ThId);
            Assert.Null(Tc_users_thingManager.GetTc_users_thingByThId(thing.ThId));
            // A UId that was never given a thing rule also gives null.
            Assert.Null(Tc_users_thingManager.GetByUId(95031));
        }

        /// <summary>
        /// GetTc_qd_infoByShopID returns a DataTable with a username column, while the lookups by
        /// user and by Qdid return the record itself.
        /// </summary>
        [Fact]
        public void SignInUserIsFoundByShopAndByUser()
        {
            Tc_qd_info qd = Tc_qd_infoManager.AddTc_qd_info(new Tc_qd_info { Username = "前台95040", Userid = 95041, Shopid = 95040 });
            DataTable shop = Tc_qd_infoManager.GetTc_qd_infoByShopID(95040);
            Assert.Equal("前台95040", shop.Rows.Cast<DataRow>().Single()["username"]);
            Assert.Equal(qd.Qdid, Tc_qd_infoManager.GetTc_qd_infoByUserID(95041).Qdid);
            Assert.Equal(0, Tc_qd_infoManager.GetTc_qd_infoByShopID(95042).Rows.Count);

            // Changing Userid and saving moves the record: the old user id then finds nothing, and
            // the new one is read back through Qdid.
            qd.Userid = 95043;
            Tc_qd_infoManager.ModifyTc_qd_info(qd);
            Assert.Null(Tc_qd_infoManager.GetTc_qd_infoByUserID(95041));
            Assert.Equal(95043, Tc_qd_infoManager.GetTc_qd_infoByQdid(qd.Qdid).Userid);
            Assert.Contains(Tc_qd_infoManager.GetAllTc_qd_infos(), q => q.Qdid == qd.Qdid);

            Tc_qd_infoManager.DeleteTc_qd_info(qd);
            Assert.Null(Tc_qd_infoManager.GetTc_qd_infoByQdid(qd.Qdid));
        }

        /// <summary>
        /// GetAllTc_state_infos takes a shop id and lists only that shop's states, so a (under
        /// 95050) is returned and b (under 95051) is not.
        /// </summary>
        [Fact]
        public void StatesAreListedPerShop()
        {
            Tc_state_info a = Tc_state_infoManager.AddTc_state_info(new Tc_state_info { Statename = "正常95050", Explain = "可正常使用", Shopid = 95050 });
            Tc_state_info b = Tc_state_infoManager.AddTc_state_info(new Tc_state_info { Statename = "冻结95050", Explain = "暂停使用", Shopid = 95051 });
            Assert.Equal(new[] { a.Id }, Tc_state_infoManager.GetAllTc_state_infos(95050).Select(s => s.Id));

            a.Explain = "已修改";
            Tc_state_infoManager.ModifyTc_state_info(a);
            Assert.Equal("已修改", Tc_state_infoManager.GetTc_state_infoById(a.Id).Explain);

            Tc_state_infoManager.DeleteTc_state_info(a);
            Tc_state_infoManager.DeleteTc_state_infoById(b.Id);
            // After both deletes, shop 95051 has no states left.
            Assert.Empty(Tc_state_infoManager.GetAllTc_state_infos(95051));
            Assert.Null(Tc_state_infoManager.GetTc_state_infoById(a.Id));
        }

        /// <summary>
        /// The default record holds two DateTime values with a time of day, and both must come back
        /// unchanged. Money is a string, changed here from "40" to "60".
        /// </summary>
        [Fact]
        public void DefaultRecordIsAddedReadModifiedListedAndDeleted()
        {
            Tc_default_info info = new Tc_default_info { CustomerName = "违约95060", Phone = "13900095060", Placetype = "羽毛球", AboutTimelong = "2小时", AboutTime = new DateTime(2026, 4, 1, 19, 0, 0), Money = "40", Date = new DateTime(2026, 4, 2, 10, 0, 0) };
            Tc_default_info added = Tc_default_infoManager.AddTc_default_info(info);
            Assert.Equal(new object[] { "违约95060", "羽毛球", info.AboutTime, info.Date }, new object[] { added.CustomerName, added.Placetype, added.AboutTime, added.Date });

            added.Money = "60";
            Tc_default_infoManager.ModifyTc_default_info(added);
            Assert.Equal("60", Tc_default_infoManager.GetTc_default_infoById(added.Id).Money);
            Assert.Contains(Tc_default_infoManager.GetAllTc_default_infos(), d => d.Id == added.Id);

            Tc_default_infoManager.DeleteTc_default_infoById(added.Id);
            Assert.Null(Tc_default_infoManager.GetTc_default_infoById(added.Id));
        }

        /// <summary>
        /// Builds an unsaved check record. GoTime is day's time in 24-hour HH:mm (9:20 gives
        /// "09:20"), BackTime is fixed at 18:00, and ToUpdate holds the full day and time.
        /// </summary>
        private static Tc_users_check NewCheck(int uId, int shopId, string state, DateTime day)
        {
            return new Tc_users_check { UId = uId, ShopId = shopId, GoTime = day.ToString("HH:mm"), BackTime = "18:00", State = state, ToUpdate = day };
        }

        /// <summary>
        /// Stores one punch and returns what AddTc_users_dk gives back, whose DkId the tests then
        /// use. The date and time are passed as strings such as "2026-03-02" and "08:50".
        /// </summary>
        private static Tc_users_dk Punch(int uId, string time, string date)
        {
            return Tc_users_dkManager.AddTc_users_dk(new Tc_users_dk { UId = uId, DkTime = time, DkDate = date });
        }
    }
}
