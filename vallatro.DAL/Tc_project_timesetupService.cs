/*
 * Reads and writes rows of the Tc_project_timesetup table. Each row holds a time name, a unit, a
 * times value and a nowtime value, all stored as text, plus the owning shopId. Every read passes
 * through GetTc_project_timesetupsBySql and GetTc_project_timesetup. Insert and update bind the
 * same parameter array from GetParameters. GetByTimeName finds a setup by its name within one
 * shop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_project_timesetupService
    {
        public static Tc_project_timesetup AddTc_project_timesetup(Tc_project_timesetup tc_project_timesetup)
        {
            string sql = "insert into Tc_project_timesetup (timeName, timeUnit, times, nowtime, shopId) values (@timeName, @timeUnit, @times, @nowtime, @shopId); select @@IDENTITY";
            // The identity from select @@IDENTITY is numeric, so it goes through Convert.ToInt32.
            // The row is then re-read by that id, so the result reflects what was stored.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_project_timesetup)).Rows[0][0]);
            return GetTc_project_timesetupByTimeId(newId);
        }

        public static void DeleteTc_project_timesetup(Tc_project_timesetup tc_project_timesetup)
        {
            // Only TimeId is used to choose the row to delete.
            DeleteTc_project_timesetupByTimeId(tc_project_timesetup.TimeId);
        }

        public static void DeleteTc_project_timesetupByTimeId(int timeId)
        {
            // This removes only the setup row. Values in Tc_pro_timevalue that point at it through
            // tiemsetupid are a separate table and can be removed with
            // Tc_pro_timevalueService.DelByTimeId.
            DBHelper.ExecuteCommand("delete from Tc_project_timesetup where timeId = @timeId", new SqlParameter("@timeId", timeId));
        }

        public static void ModifyTc_project_timesetup(Tc_project_timesetup tc_project_timesetup)
        {
            // All five non-key columns are rewritten, and the row is chosen by timeId. If TimeId
            // matches no row, nothing changes.
            string sql = "update Tc_project_timesetup set timeName = @timeName, timeUnit = @timeUnit, times = @times, nowtime = @nowtime, shopId = @shopId where timeId = @timeId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_project_timesetup));
        }

        public static IList<Tc_project_timesetup> GetAllTc_project_timesetups()
        {
            return GetTc_project_timesetupsBySql("select * from Tc_project_timesetup");
        }

        public static Tc_project_timesetup GetTc_project_timesetupByTimeId(int timeId)
        {
            IList<Tc_project_timesetup> list = GetTc_project_timesetupsBySql("select * from Tc_project_timesetup where timeId = @timeId", new SqlParameter("@timeId", timeId));
            // Returns null when no setup has this id.
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_project_timesetup GetByTimeName(string timeName, int shopid)
        {
            // Both name and shop must match. If several setups in one shop share a name, the first
            // row returned is used, and with no order by which one that is is not fixed. Returns
            // null when nothing matches.
            IList<Tc_project_timesetup> list = GetTc_project_timesetupsBySql("select * from Tc_project_timesetup where timeName = @timeName and shopId = @shopId", new SqlParameter("@timeName", timeName), new SqlParameter("@shopId", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_project_timesetup> GetTc_project_timesetupsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_project_timesetup> list = new List<Tc_project_timesetup>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_project_timesetup(row));
            }
            return list;
        }

        private static Tc_project_timesetup GetTc_project_timesetup(DataRow row)
        {
            Tc_project_timesetup tc_project_timesetup = new Tc_project_timesetup();
            tc_project_timesetup.TimeId = (int)row["timeId"];
            // timeUnit, times and nowtime are all unboxed as strings; a DBNull in any column
            // throws on its cast.
            tc_project_timesetup.TimeName = (string)row["timeName"];
            tc_project_timesetup.TimeUnit = (string)row["timeUnit"];
            tc_project_timesetup.Times = (string)row["times"];
            tc_project_timesetup.Nowtime = (string)row["nowtime"];
            tc_project_timesetup.ShopId = (int)row["shopId"];
            return tc_project_timesetup;
        }

        private static SqlParameter[] GetParameters(Tc_project_timesetup tc_project_timesetup)
        {
            // One array serves both statements, and the insert ignores @timeId. It is built anew
            // on each call because a SqlParameter can sit in only one command's collection.
            return new SqlParameter[]
            {
                new SqlParameter("@timeId", tc_project_timesetup.TimeId),
                new SqlParameter("@timeName", tc_project_timesetup.TimeName),
                new SqlParameter("@timeUnit", tc_project_timesetup.TimeUnit),
                new SqlParameter("@times", tc_project_timesetup.Times),
                new SqlParameter("@nowtime", tc_project_timesetup.Nowtime),
                new SqlParameter("@shopId", tc_project_timesetup.ShopId)
            };
        }
    }
}
