/*
 * Reads and writes rows of Tc_qd_info, each tying a username and userid to a shopid. Most reads go
 * through GetTc_qd_infosBySql and GetTc_qd_info into models. GetTc_qd_infoByShopID instead hands
 * back the raw DataTable from DBHelper, so its callers read columns by name themselves. Insert and
 * update share GetParameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_qd_infoService
    {
        public static Tc_qd_info AddTc_qd_info(Tc_qd_info tc_qd_info)
        {
            string sql = "insert into Tc_qd_info (username, userid, shopid) values (@username, @userid, @shopid); select @@IDENTITY";
            // The identity cell from select @@IDENTITY is numeric, hence Convert.ToInt32. The new
            // row is then fetched by that id.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_qd_info)).Rows[0][0]);
            return GetTc_qd_infoByQdid(newId);
        }

        public static void DeleteTc_qd_info(Tc_qd_info tc_qd_info)
        {
            // Only Qdid decides which row goes.
            DeleteTc_qd_infoByQdid(tc_qd_info.Qdid);
        }

        public static void DeleteTc_qd_infoByQdid(int qdid)
        {
            // An unknown qdid deletes nothing and raises no error here.
            DBHelper.ExecuteCommand("delete from Tc_qd_info where qdid = @qdid", new SqlParameter("@qdid", qdid));
        }

        public static void ModifyTc_qd_info(Tc_qd_info tc_qd_info)
        {
            // username, userid and shopid are all rewritten on the row whose qdid matches.
            string sql = "update Tc_qd_info set username = @username, userid = @userid, shopid = @shopid where qdid = @qdid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_qd_info));
        }

        public static IList<Tc_qd_info> GetAllTc_qd_infos()
        {
            return GetTc_qd_infosBySql("select * from Tc_qd_info");
        }

        public static Tc_qd_info GetTc_qd_infoByQdid(int qdid)
        {
            IList<Tc_qd_info> list = GetTc_qd_infosBySql("select * from Tc_qd_info where qdid = @qdid", new SqlParameter("@qdid", qdid));
            // Returns null when the id is unknown.
            return list.Count > 0 ? list[0] : null;
        }

        public static DataTable GetTc_qd_infoByShopID(int shopid)
        {
            // Unlike the other reads, no model mapping is done here, so null columns reach the
            // caller as DBNull values instead of throwing in a cast.
            return DBHelper.GetDataSet("select * from Tc_qd_info where shopid = @shopid", new SqlParameter("@shopid", shopid));
        }

        public static Tc_qd_info GetTc_qd_infoByUserID(int userID)
        {
            // Returns the first row for this userid, or null. With several rows for one user, the
            // choice is not fixed because there is no order by.
            IList<Tc_qd_info> list = GetTc_qd_infosBySql("select * from Tc_qd_info where userid = @userid", new SqlParameter("@userid", userID));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_qd_info> GetTc_qd_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_qd_info> list = new List<Tc_qd_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_qd_info(row));
            }
            return list;
        }

        private static Tc_qd_info GetTc_qd_info(DataRow row)
        {
            Tc_qd_info tc_qd_info = new Tc_qd_info();
            // Every column must be non-null: qdid, userid and shopid are unboxed as int and
            // username as string.
            tc_qd_info.Qdid = (int)row["qdid"];
            tc_qd_info.Username = (string)row["username"];
            tc_qd_info.Userid = (int)row["userid"];
            tc_qd_info.Shopid = (int)row["shopid"];
            return tc_qd_info;
        }

        private static SqlParameter[] GetParameters(Tc_qd_info tc_qd_info)
        {
            // A new array is built for each call, since a SqlParameter can belong to only one
            // command. The insert does not use @qdid.
            return new SqlParameter[]
            {
                new SqlParameter("@qdid", tc_qd_info.Qdid),
                new SqlParameter("@username", tc_qd_info.Username),
                new SqlParameter("@userid", tc_qd_info.Userid),
                new SqlParameter("@shopid", tc_qd_info.Shopid)
            };
        }
    }
}
