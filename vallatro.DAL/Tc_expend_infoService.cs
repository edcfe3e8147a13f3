/*
 * Saves and reads Tc_expend_info entries keyed by eid, each with a name, an amount, a time and a
 * remark. Reads pass through GetTc_expend_infosBySql and the row mapper, and the insert and update
 * share GetParameters. The insert reads back the new eid and returns the stored row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_expend_infoService
    {
        public static Tc_expend_info AddTc_expend_info(Tc_expend_info tc_expend_info)
        {
            // eid is left to the database, and select @@IDENTITY returns the new value in the same
            // batch.
            string sql = "insert into Tc_expend_info (ename, emoney, addtime, eremark) values (@ename, @emoney, @addtime, @eremark); select @@IDENTITY";
            // Convert.ToInt32 turns the numeric @@IDENTITY value into an int, where a direct cast
            // would throw.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_expend_info)).Rows[0][0]);
            return GetTc_expend_infoByEid(newId);
        }

        public static void DeleteTc_expend_info(Tc_expend_info tc_expend_info)
        {
            DeleteTc_expend_infoByEid(tc_expend_info.Eid);
        }

        /// <summary>
        /// Discards ExecuteCommand's result, so a missing eid passes without any sign.
        /// </summary>
        public static void DeleteTc_expend_infoByEid(int eid)
        {
            DBHelper.ExecuteCommand("delete from Tc_expend_info where eid = @eid", new SqlParameter("@eid", eid));
        }

        public static void ModifyTc_expend_info(Tc_expend_info tc_expend_info)
        {
            // Overwrites all four data columns of the row matching Eid.
            string sql = "update Tc_expend_info set ename = @ename, emoney = @emoney, addtime = @addtime, eremark = @eremark where eid = @eid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_expend_info));
        }

        public static IList<Tc_expend_info> GetAllTc_expend_infos()
        {
            return GetTc_expend_infosBySql("select * from Tc_expend_info");
        }

        public static Tc_expend_info GetTc_expend_infoByEid(int eid)
        {
            IList<Tc_expend_info> list = GetTc_expend_infosBySql("select * from Tc_expend_info where eid = @eid", new SqlParameter("@eid", eid));
            // Returns null when no row has this eid.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_expend_info> GetTc_expend_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_expend_info> list = new List<Tc_expend_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_expend_info(row));
            }
            return list;
        }

        /// <summary>
        /// emoney is unboxed as double, so the column must be SQL float; a NULL in any column
        /// throws on its cast.
        /// </summary>
        private static Tc_expend_info GetTc_expend_info(DataRow row)
        {
            Tc_expend_info tc_expend_info = new Tc_expend_info();
            tc_expend_info.Eid = (int)row["eid"];
            tc_expend_info.Ename = (string)row["ename"];
            tc_expend_info.Emoney = (double)row["emoney"];
            tc_expend_info.Addtime = (DateTime)row["addtime"];
            tc_expend_info.Eremark = (string)row["eremark"];
            return tc_expend_info;
        }

        private static SqlParameter[] GetParameters(Tc_expend_info tc_expend_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@eid", tc_expend_info.Eid),
                new SqlParameter("@ename", tc_expend_info.Ename),
                new SqlParameter("@emoney", tc_expend_info.Emoney),
                new SqlParameter("@addtime", tc_expend_info.Addtime),
                new SqlParameter("@eremark", tc_expend_info.Eremark)
            };
        }
    }
}
