/*
 * Keeps Tc_coach_info rows, each with a name, a unit price cprice, a count cnum, a total
 * csumprice, a shop id, period and next_period values, and a remark. csumprice is written exactly
 * as supplied; nothing here derives it from cprice and cnum. Adding inserts, reads @@IDENTITY in
 * the same batch and reloads the row by cid. All reads pass through GetTc_coach_infosBySql and the
 * row mapper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_coach_infoService
    {
        public static Tc_coach_info AddTc_coach_info(Tc_coach_info tc_coach_info)
        {
            // cid is omitted from the column list because the database generates it.
            string sql = "insert into Tc_coach_info (cname, cprice, cnum, csumprice, shopid, period, next_period, remark) values (@cname, @cprice, @cnum, @csumprice, @shopid, @period, @next_period, @remark); select @@IDENTITY";
            // @@IDENTITY is a decimal, so Convert.ToInt32 turns it into the int cid.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_coach_info)).Rows[0][0]);
            // Returns the stored row with its new cid, or null if it cannot be read back.
            return GetTc_coach_infoByCid(newId);
        }

        public static void DeleteTc_coach_info(Tc_coach_info tc_coach_info)
        {
            // Only Cid is used. A null argument throws NullReferenceException.
            DeleteTc_coach_infoByCid(tc_coach_info.Cid);
        }

        public static void DeleteTc_coach_infoByCid(int cid)
        {
            DBHelper.ExecuteCommand("delete from Tc_coach_info where cid = @cid", new SqlParameter("@cid", cid));
        }

        public static void ModifyTc_coach_info(Tc_coach_info tc_coach_info)
        {
            // Every data column, including shopid and both period fields, is overwritten from the
            // object for the matching cid. The ExecuteCommand result is discarded.
            string sql = "update Tc_coach_info set cname = @cname, cprice = @cprice, cnum = @cnum, csumprice = @csumprice, shopid = @shopid, period = @period, next_period = @next_period, remark = @remark where cid = @cid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_coach_info));
        }

        public static IList<Tc_coach_info> GetAllTc_coach_infos()
        {
            // Returns every shop's rows, since there is no shopid filter and no order.
            return GetTc_coach_infosBySql("select * from Tc_coach_info");
        }

        public static Tc_coach_info GetTc_coach_infoByCid(int cid)
        {
            IList<Tc_coach_info> list = GetTc_coach_infosBySql("select * from Tc_coach_info where cid = @cid", new SqlParameter("@cid", cid));
            // Returns the first mapped row, or null when the cid matches nothing.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Private helper. An empty result gives an empty list, and each row must supply all nine
        /// columns.
        /// </summary>
        private static IList<Tc_coach_info> GetTc_coach_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_coach_info> list = new List<Tc_coach_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_coach_info(row));
            }
            return list;
        }

        private static Tc_coach_info GetTc_coach_info(DataRow row)
        {
            Tc_coach_info tc_coach_info = new Tc_coach_info();
            tc_coach_info.Cid = (int)row["cid"];
            tc_coach_info.Cname = (string)row["cname"];
            // cprice and csumprice unbox as decimal, so those columns must be SQL decimal or
            // money. Any NULL column throws InvalidCastException.
            tc_coach_info.Cprice = (decimal)row["cprice"];
            tc_coach_info.Cnum = (int)row["cnum"];
            tc_coach_info.Csumprice = (decimal)row["csumprice"];
            tc_coach_info.Shopid = (int)row["shopid"];
            tc_coach_info.Period = (int)row["period"];
            tc_coach_info.Next_period = (int)row["next_period"];
            tc_coach_info.Remark = (string)row["remark"];
            return tc_coach_info;
        }

        private static SqlParameter[] GetParameters(Tc_coach_info tc_coach_info)
        {
            // @cid is passed to the insert too but used only in the update's where clause.
            return new SqlParameter[]
            {
                new SqlParameter("@cid", tc_coach_info.Cid),
                new SqlParameter("@cname", tc_coach_info.Cname),
                new SqlParameter("@cprice", tc_coach_info.Cprice),
                new SqlParameter("@cnum", tc_coach_info.Cnum),
                new SqlParameter("@csumprice", tc_coach_info.Csumprice),
                new SqlParameter("@shopid", tc_coach_info.Shopid),
                new SqlParameter("@period", tc_coach_info.Period),
                new SqlParameter("@next_period", tc_coach_info.Next_period),
                new SqlParameter("@remark", tc_coach_info.Remark)
            };
        }
    }
}
