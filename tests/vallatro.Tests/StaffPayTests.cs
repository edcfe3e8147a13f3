/*
 * Tests staff pay records against the database through the BLL managers: salary rows, engagement
 * settings, commission pushes, and rewards or penalties. Each test adds rows under its own 942xx
 * ids, checks them, and deletes what it added. AddPush and AddRp fix the shop, user and employee
 * number so that the filters find exactly these rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using vallatro.BLL;
using vallatro.DAL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class StaffPayTests
    {
        [Fact]
        public void SalaryAndEngagementAreAddedModifiedListedAndDeleted()
        {
            Tc_salary_info salary = Tc_salary_infoManager.AddTc_salary_info(new Tc_salary_info { Addtime = new DateTime(2026, 1, 31), Uid = 94200, Gangwei = 3000.50m, Chuqin = 22, Shebao = 310.25m, Shopid = 94200 });
            Assert.Equal(3000.50m, salary.Gangwei);
            salary.Jixiao = 800m;
            // Modify reports the affected row count, so 1 means the row found by Id was rewritten.
            Assert.Equal(1, Tc_salary_infoManager.ModifyTc_salary_info(salary));
            Assert.Equal(800m, Tc_salary_infoManager.GetTc_salary_infoById(salary.Id).Jixiao);
            Assert.Contains(Tc_salary_infoManager.GetAllTc_salary_infos(), s => s.Id == salary.Id && s.Uid == 94200);
            Assert.Equal(1, Tc_salary_infoManager.DeleteTc_salary_infoById(salary.Id));
            Assert.Null(Tc_salary_infoManager.GetTc_salary_infoById(salary.Id));

            Tc_users_eng eng = Tc_users_engManager.AddTc_users_eng(new Tc_users_eng { UId = 94240, State = "启用", Money = "100", MaxNum = 20, DisMoney = "80" });
            Assert.Equal(eng.EngId, Tc_users_engManager.GetByUId(94240).EngId);
            eng.MaxNum = 30;
            Tc_users_engManager.ModifyTc_users_eng(eng);
            Assert.Equal(30, Tc_users_engManager.GetTc_users_engByEngId(eng.EngId).MaxNum);
            Assert.Contains(Tc_users_engManager.GetAllTc_users_engs(), e => e.EngId == eng.EngId);
            Tc_users_engManager.DeleteTc_users_engById(eng.EngId);
            Assert.Null(Tc_users_engManager.GetByUId(94240));
        }

        [Fact]
        public void CommissionTotalCountsTheEmployeesPushesOfThatMonth()
        {
            Tc_users_info user = StaffTests.NewUser("E94210", 94210, 3, new DateTime(2025, 1, 1));
            Tc_push_info push = Tc_push_infoManager.AddTc_push_info(new Tc_push_info { PushType = "提成94210", ThePer = "12.5" });
            int piId = push.PiId;
            Tc_users_push[] pushes = { AddPush(user.UId, piId, new DateTime(2026, 3, 5)), AddPush(user.UId, piId, new DateTime(2026, 3, 28)), AddPush(user.UId, piId, new DateTime(2026, 4, 1)) };
            // Each push adds its push type's ThePer of 12.5. The March 5 and March 28 pushes give
            // 25.0, the April 1 push alone gives 12.5, and March 2025 has none, giving 0.0.
            Assert.Equal(25.0, Tc_users_pushManager.GetBySome("E94210", "2026", "3"));
            Assert.Equal(12.5, Tc_users_pushManager.GetBySome("E94210", "2026", "4"));
            Assert.Equal(0.0, Tc_users_pushManager.GetBySome("E94210", "2025", "3"));

            pushes[2].FkId = 94211;
            Tc_users_pushManager.ModifyTc_users_push(pushes[2]);
            Assert.Equal(94211, Tc_users_pushManager.GetTc_users_pushByPushId(pushes[2].PushId).FkId);
            Assert.Contains(Tc_users_pushManager.GetAllTc_users_pushes(), p => p.PushId == pushes[2].PushId);
            Array.ForEach(pushes, Tc_users_pushManager.DeleteTc_users_push);
            Assert.Null(Tc_users_pushManager.GetTc_users_pushByPushId(pushes[0].PushId));
            Tc_push_infoManager.DeleteTc_push_info(push);
            Tc_users_infoManager.DeleteTc_users_info(user);
        }

        [Fact]
        public void GetSqlParSelectsByTheFilledFieldsOnly()
        {
            Tc_users_push a = AddPush(94220, 0, new DateTime(2026, 5, 6, 8, 0, 0));
            Tc_users_push b = AddPush(94220, 0, new DateTime(2026, 5, 7));
            // The test expects UId "9422" to find rows stored as "94220", so the UId condition is
            // not plain equality, while ShopId must match exactly.
            Tc_users_push filter = new Tc_users_push { UId = "9422", ShopId = 94220 };
            SqlParameter[] par = null;
            // GetSql_par builds the SQL from the filter and fills par through ref. C# evaluates
            // arguments left to right, so par is already filled when it is passed as the second
            // argument. Rows are reduced to sorted pushIds.
            Func<int[]> found = () => DBHelper.GetDataSet(Tc_users_pushManager.GetSql_par(filter, ref par), par).Rows.Cast<DataRow>().Select(r => (int)r["pushId"]).OrderBy(i => i).ToArray();
            Assert.Equal(new[] { a.PushId, b.PushId }, found());
            // A midnight date on May 6 keeps row a, stored at 08:00 that day, and drops b from May
            // 7, so the date is compared by day.
            filter.TheDate = new DateTime(2026, 5, 6);
            Assert.Equal(new[] { a.PushId }, found());
            Tc_users_pushManager.DeleteTc_users_pushById(a.PushId);
            Tc_users_pushManager.DeleteTc_users_pushById(b.PushId);
        }

        [Fact]
        public void RewardsAndPenaltiesAreFoundByMonthByDateRangeAndLatestFirst()
        {
            Tc_users_rp march = AddRp("奖励", new DateTime(2026, 3, 10, 9, 0, 0));
            Tc_users_rp april = AddRp("罚款", new DateTime(2026, 4, 2, 18, 0, 0));
            // With two rows for user 94230, the lookup by user returns the April one, which has
            // the latest Opertime. A user with no rows gives null.
            Assert.Equal(april.RpId, Tc_users_rpManager.GetTc_users_rpByuId(94230).RpId);
            Assert.Null(Tc_users_rpManager.GetTc_users_rpByuId(94231));
            Assert.Equal(march.RpId, (int)Tc_users_rpManager.GetBySome(94230, "2026", "3").Rows.Cast<DataRow>().Single()["rpId"]);
            // An empty month keeps both 2026 rows, while month "3" keeps only the March one.
            Assert.Equal(2, Tc_users_rpManager.GetBySome(94230, "2026", "").Rows.Count);
            // The range 2026-03-10 to 2026-04-02 includes the April row at 18:00, so the end day
            // counts in full. A range with no rows gives null rather than an empty table.
            Assert.Equal(2, Tc_users_rpManager.Get_usersByempNo("E94230", "2026-03-10", "2026-04-02").Rows.Count);
            Assert.Null(Tc_users_rpManager.Get_usersByempNo("E94230", "2026-03-11", "2026-04-01"));

            april.Reason = "迟到";
            Tc_users_rpManager.ModifyTc_users_rp(april);
            Assert.Equal("迟到", Tc_users_rpManager.GetTc_users_rpByRpId(april.RpId).Reason);
            Assert.Contains(Tc_users_rpManager.GetAllTc_users_rps(), r => r.RpId == march.RpId);
            Assert.Equal(1, Tc_users_rpManager.DeleteTc_users_rpById(march.RpId));
            Tc_users_rpManager.DeleteTc_users_rp(april);
            Assert.Null(Tc_users_rpManager.GetTc_users_rpByuId(94230));
        }

        /// <summary>
        /// Every push goes to shop 94220, with the user id stored as text.
        /// </summary>
        private static Tc_users_push AddPush(int uid, int piId, DateTime theDate)
        {
            return Tc_users_pushManager.AddTc_users_push(new Tc_users_push { UId = uid.ToString(), PiId = piId, ShopId = 94220, TheDate = theDate });
        }

        /// <summary>
        /// Every entry belongs to user 94230, employee E94230, with an amount of "50".
        /// </summary>
        private static Tc_users_rp AddRp(string operType, DateTime opertime)
        {
            return Tc_users_rpManager.AddTc_users_rp(new Tc_users_rp { UId = 94230, OperType = operType, Reason = "", RpMoney = "50", Oper = "admin", Opertime = opertime, Uname = "员工94230", Empno = "E94230" });
        }
    }
}
