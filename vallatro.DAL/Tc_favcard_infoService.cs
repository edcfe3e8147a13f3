/*
 * Handles create, read, update and delete for Tc_favcard_info rows by way of DBHelper. Results
 * from reading queries are mapped row by row in GetTc_favcard_info, and writes bind values through
 * GetParameters. Unlike some of its sibling services, the delete-by-key and modify methods pass
 * back the int that DBHelper.ExecuteCommand returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_favcard_infoService
    {
        public static Tc_favcard_info AddTc_favcard_info(Tc_favcard_info tc_favcard_info)
        {
            // favcardid is left out of the column list because the database generates it. The
            // identity select in the same batch sends that value back.
            string sql = "insert into Tc_favcard_info (xuka, endC, xukamoney, cardinfoid) values (@xuka, @endC, @xukamoney, @cardinfoid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_favcard_info)).Rows[0][0]);
            // Reading the row again gives a new object. The favcardid of the argument stays as the
            // caller set it.
            return GetTc_favcard_infoByFavcardid(newId);
        }

        public static void DeleteTc_favcard_info(Tc_favcard_info tc_favcard_info)
        {
            // The int from the key-based delete is thrown away here, so a caller using this
            // overload cannot tell whether any row was removed.
            DeleteTc_favcard_infoByFavcardid(tc_favcard_info.Favcardid);
        }

        public static int DeleteTc_favcard_infoByFavcardid(int favcardid)
        {
            return DBHelper.ExecuteCommand("delete from Tc_favcard_info where favcardid = @favcardid", new SqlParameter("@favcardid", favcardid));
        }

        public static int ModifyTc_favcard_info(Tc_favcard_info tc_favcard_info)
        {
            string sql = "update Tc_favcard_info set xuka = @xuka, endC = @endC, xukamoney = @xukamoney, cardinfoid = @cardinfoid where favcardid = @favcardid";
            // The result is whatever ExecuteCommand returns for the update matched by favcardid.
            // Callers that need to confirm the row existed can inspect it.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_favcard_info));
        }

        public static IList<Tc_favcard_info> GetAllTc_favcard_infos()
        {
            return GetTc_favcard_infosBySql("select * from Tc_favcard_info");
        }

        public static Tc_favcard_info GetTc_favcard_infoByFavcardid(int favcardid)
        {
            IList<Tc_favcard_info> list = GetTc_favcard_infosBySql("select * from Tc_favcard_info where favcardid = @favcardid", new SqlParameter("@favcardid", favcardid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// This method is public, so other code can pass its own SQL. The result set must contain
        /// every column that GetTc_favcard_info reads, or mapping fails.
        /// </summary>
        public static IList<Tc_favcard_info> GetTc_favcard_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_favcard_info> list = new List<Tc_favcard_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_favcard_info(row));
            }
            return list;
        }

        private static Tc_favcard_info GetTc_favcard_info(DataRow row)
        {
            Tc_favcard_info tc_favcard_info = new Tc_favcard_info();
            tc_favcard_info.Favcardid = (int)row["favcardid"];
            tc_favcard_info.Xuka = (int)row["xuka"];
            tc_favcard_info.EndC = (int)row["endC"];
            // A boxed value can only be cast to double if the column comes back as a double-typed
            // value. Any other numeric type makes this cast throw.
            tc_favcard_info.Xukamoney = (double)row["xukamoney"];
            tc_favcard_info.Cardinfoid = (int)row["cardinfoid"];
            return tc_favcard_info;
        }

        private static SqlParameter[] GetParameters(Tc_favcard_info tc_favcard_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@favcardid", tc_favcard_info.Favcardid),
                new SqlParameter("@xuka", tc_favcard_info.Xuka),
                new SqlParameter("@endC", tc_favcard_info.EndC),
                new SqlParameter("@xukamoney", tc_favcard_info.Xukamoney),
                new SqlParameter("@cardinfoid", tc_favcard_info.Cardinfoid)
            };
        }
    }
}
