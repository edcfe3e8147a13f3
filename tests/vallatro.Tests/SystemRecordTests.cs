/*
 * Tests the error log and backup setting records through their managers, and checks that a failing
 * statement in DBHelper reaches the caller. The first two tests add a row, read it by id or shop,
 * modify it, list it and delete it.
 */
using System;
using System.Data.SqlClient;
using vallatro.BLL;
using vallatro.DAL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class SystemRecordTests
    {
        [Fact]
        public void ErrorLogEntryIsAddedReadModifiedListedAndDeleted()
        {
            Exce_log log = new Exce_log();
            log.Err_addTime = new DateTime(2026, 12, 10, 9, 30, 0);
            log.ErrorCode = "E42";
            log.ErrorMsg = "会员卡读取失败";
            log.Err_Shop = "1|";

            Exce_log added = Exce_logManager.AddExce_log(log);
            // The returned entry carries the new id from the database, so it is positive.
            Assert.True(added.EId > 0);
            Assert.Equal("会员卡读取失败", Exce_logManager.GetExce_logByEId(added.EId).ErrorMsg);
            // The added entry keeps the exact timestamp passed in, 2026-12-10 09:30.
            Assert.Equal(log.Err_addTime, added.Err_addTime);

            added.ErrorMsg = "changed";
            Exce_logManager.ModifyExce_log(added);
            Assert.Equal("changed", Exce_logManager.GetExce_logByEId(added.EId).ErrorMsg);
            Assert.Contains(Exce_logManager.GetAllExce_logs(), e => e.EId == added.EId);

            Exce_logManager.DeleteExce_logById(added.EId);
            Assert.Null(Exce_logManager.GetExce_logByEId(added.EId));
        }

        [Fact]
        public void BackupRecordIsAddedFoundByShopModifiedAndDeleted()
        {
            Tc_database_bak bak = new Tc_database_bak();
            bak.Bakout = "D:\\bak";
            bak.BakDay = "7";
            bak.Bakshopid = 90029;
            bak.Ismsg = "1";

            Tc_database_bak added = Tc_database_bakManager.AddTc_database_bak(bak);
            // The lookup by shop 90029 returns the row just added.
            Assert.Equal(added.Bakid, Tc_database_bakManager.GetTc_database_bakByBakshopid(90029).Bakid);

            added.BakDay = "30";
            // Modify reports one affected row.
            Assert.Equal(1, Tc_database_bakManager.ModifyTc_database_bak(added));
            Assert.Equal("30", Tc_database_bakManager.GetTc_database_bakByBakid(added.Bakid).BakDay);
            Assert.Contains(Tc_database_bakManager.GetAllTc_database_baks(), b => b.Bakid == added.Bakid);

            Tc_database_bakManager.DeleteTc_database_bak(added);
            Assert.Null(Tc_database_bakManager.GetTc_database_bakByBakshopid(90029));
        }

        [Fact]
        public void BadStatementReachesTheCallerAsSqlException()
        {
            // GetDataSet has no catch, so the server's SqlException arrives unchanged, and its
            // message names the bad column.
            SqlException error = Assert.Throws<SqlException>(() => DBHelper.GetDataSet("select nosuchcolumn from Exce_log"));
            Assert.Contains("nosuchcolumn", error.Message);
        }
    }
}
