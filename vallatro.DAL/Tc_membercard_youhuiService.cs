/*
 * Handles the Tc_membercard_youhui table through DBHelper. The insert statement and its parameters
 * come from GetSql_Sqlparameter, which AddTc_membercard_youhui extends with select @@IDENTITY
 * before reading the new row back by cmid. Modify and delete use GetParameters and pick the row by
 * cmid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_membercard_youhuiService
    {
        public static Tc_membercard_youhui AddTc_membercard_youhui(Tc_membercard_youhui tc_membercard_youhui)
        {
            SqlParameter[] para = null;
            // GetSql_Sqlparameter fills para on this line, before GetDataSet uses it on the next;
            // select @@IDENTITY is appended because the shared insert text does not return the
            // key.
            string sql = GetSql_Sqlparameter(tc_membercard_youhui, ref para) + "; select @@IDENTITY";
            // The new cmid is read from the first cell and converted from numeric to int.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, para).Rows[0][0]);
            // Returns the stored row by its new cmid, or null if it cannot be read back.
            return GetTc_membercard_youhuiByCmid(newId);
        }

        public static void DeleteTc_membercard_youhui(Tc_membercard_youhui tc_membercard_youhui)
        {
            DeleteTc_membercard_youhuiByCmid(tc_membercard_youhui.Cmid);
        }

        public static void DeleteTc_membercard_youhuiByCmid(int cmid)
        {
            DBHelper.ExecuteCommand("delete from Tc_membercard_youhui where cmid = @cmid", new SqlParameter("@cmid", cmid));
        }

        public static void ModifyTc_membercard_youhui(Tc_membercard_youhui tc_membercard_youhui)
        {
            // Every column except cmid is overwritten, and the row is chosen by @cmid.
            string sql = "update Tc_membercard_youhui set addtime = @addtime, yhtype = @yhtype, yhname = @yhname, mcid = @mcid, oldmoney = @oldmoney, yhpro = @yhpro, shopid = @shopid where cmid = @cmid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_membercard_youhui));
        }

        public static string GetSql_Sqlparameter(Tc_membercard_youhui tc_membercard_youhui, ref SqlParameter[] para)
        {
            para = GetParameters(tc_membercard_youhui);
            return "insert into Tc_membercard_youhui (addtime, yhtype, yhname, mcid, oldmoney, yhpro, shopid) values (@addtime, @yhtype, @yhname, @mcid, @oldmoney, @yhpro, @shopid)";
        }

        public static IList<Tc_membercard_youhui> GetAllTc_membercard_youhuis()
        {
            return GetTc_membercard_youhuisBySql("select * from Tc_membercard_youhui");
        }

        public static Tc_membercard_youhui GetTc_membercard_youhuiByCmid(int cmid)
        {
            IList<Tc_membercard_youhui> list = GetTc_membercard_youhuisBySql("select * from Tc_membercard_youhui where cmid = @cmid", new SqlParameter("@cmid", cmid));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_membercard_youhui> GetTc_membercard_youhuisBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_membercard_youhui> list = new List<Tc_membercard_youhui>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_membercard_youhui(row));
            }
            return list;
        }

        /// <summary>
        /// Only yhname uses as string and so accepts NULL; each other cast throws on NULL. addtime
        /// and mcid are read as text and oldmoney as double.
        /// </summary>
        private static Tc_membercard_youhui GetTc_membercard_youhui(DataRow row)
        {
            Tc_membercard_youhui tc_membercard_youhui = new Tc_membercard_youhui();
            tc_membercard_youhui.Cmid = (int)row["cmid"];
            tc_membercard_youhui.Addtime = (string)row["addtime"];
            tc_membercard_youhui.Yhtype = (string)row["yhtype"];
            tc_membercard_youhui.Yhname = row["yhname"] as string;
            tc_membercard_youhui.Mcid = (string)row["mcid"];
            tc_membercard_youhui.Oldmoney = (double)row["oldmoney"];
            tc_membercard_youhui.Yhpro = (string)row["yhpro"];
            tc_membercard_youhui.Shopid = (int)row["shopid"];
            return tc_membercard_youhui;
        }

        private static SqlParameter[] GetParameters(Tc_membercard_youhui tc_membercard_youhui)
        {
            // @cmid is in the array for the update's where clause; the insert leaves it unused.
            return new SqlParameter[]
            {
                new SqlParameter("@cmid", tc_membercard_youhui.Cmid),
                new SqlParameter("@addtime", tc_membercard_youhui.Addtime),
                new SqlParameter("@yhtype", tc_membercard_youhui.Yhtype),
                new SqlParameter("@yhname", tc_membercard_youhui.Yhname),
                new SqlParameter("@mcid", tc_membercard_youhui.Mcid),
                new SqlParameter("@oldmoney", tc_membercard_youhui.Oldmoney),
                new SqlParameter("@yhpro", tc_membercard_youhui.Yhpro),
                new SqlParameter("@shopid", tc_membercard_youhui.Shopid)
            };
        }
    }
}
