/*
 * Maps the Tc_place_detail table to Tc_place_detail models for insert, delete, full update, lookup
 * and a state-only update. All writes except the state update share one parameter set from
 * GetParameters. Reads pass through GetTc_place_detailsBySql, which converts each DataRow with
 * GetTc_place_detail. Unlike the money-type and recharge services, the delete-by-id, modify and
 * state methods return the int that DBHelper.ExecuteCommand yields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_place_detailService
    {
        public static Tc_place_detail AddTc_place_detail(Tc_place_detail tc_place_detail)
        {
            string sql = "insert into Tc_place_detail (pdnum, pdtype, pdstate, pdwhere, pdlight, pdx, pdy, pdprice, pro_place_id, pdtotime, pdfastivalt, shopid, timer, panel, okroyes, qingsaoshijian, addqiaoshijian) values (@pdnum, @pdtype, @pdstate, @pdwhere, @pdlight, @pdx, @pdy, @pdprice, @pro_place_id, @pdtotime, @pdfastivalt, @shopid, @timer, @panel, @okroyes, @qingsaoshijian, @addqiaoshijian); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_place_detail)).Rows[0][0]);
            return GetTc_place_detailByPdetailid(newId);
        }

        /// <summary>
        /// Uses only Pdetailid and discards the int that the by-id delete returns.
        /// </summary>
        public static void DeleteTc_place_detail(Tc_place_detail tc_place_detail)
        {
            DeleteTc_place_detailByPdetailid(tc_place_detail.Pdetailid);
        }

        public static int DeleteTc_place_detailByPdetailid(int pdetailid)
        {
            return DBHelper.ExecuteCommand("delete from Tc_place_detail where pdetailid = @pdetailid", new SqlParameter("@pdetailid", pdetailid));
        }

        public static int ModifyTc_place_detail(Tc_place_detail tc_place_detail)
        {
            string sql = "update Tc_place_detail set pdnum = @pdnum, pdtype = @pdtype, pdstate = @pdstate, pdwhere = @pdwhere, pdlight = @pdlight, pdx = @pdx, pdy = @pdy, pdprice = @pdprice, pro_place_id = @pro_place_id, pdtotime = @pdtotime, pdfastivalt = @pdfastivalt, shopid = @shopid, timer = @timer, panel = @panel, okroyes = @okroyes, qingsaoshijian = @qingsaoshijian, addqiaoshijian = @addqiaoshijian where pdetailid = @pdetailid";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_place_detail));
        }

        public static IList<Tc_place_detail> GetAllTc_place_details()
        {
            return GetTc_place_detailsBySql("select * from Tc_place_detail");
        }

        public static Tc_place_detail GetTc_place_detailByPdetailid(int pdetailid)
        {
            IList<Tc_place_detail> list = GetTc_place_detailsBySql("select * from Tc_place_detail where pdetailid = @pdetailid", new SqlParameter("@pdetailid", pdetailid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Changes only pdstate, and only on a row whose pdetailid and pro_place_id both match, so
        /// a mismatched pair updates nothing. The int state is sent in string form because pdstate
        /// is handled as a string elsewhere in this class; for example, state 3 is sent as "3".
        /// </summary>
        public static int Update_place_detailState(int state, int Pro_place_id, int pdetailid)
        {
            string sql = "update Tc_place_detail set pdstate = @pdstate where pro_place_id = @pro_place_id and pdetailid = @pdetailid";
            return DBHelper.ExecuteCommand(sql, new SqlParameter("@pdstate", state.ToString()), new SqlParameter("@pro_place_id", Pro_place_id), new SqlParameter("@pdetailid", pdetailid));
        }

        /// <summary>
        /// Queries handed in must return every column GetTc_place_detail reads.
        /// </summary>
        private static IList<Tc_place_detail> GetTc_place_detailsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_place_detail> list = new List<Tc_place_detail>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_place_detail(row));
            }
            return list;
        }

        /// <summary>
        /// pdx, pdy and pdprice are unboxed as double, so those columns must hold float values, and
        /// timer and panel must hold bits. pdlight, okroyes, qingsaoshijian and addqiaoshijian are
        /// read with as, so a NULL becomes null. Every other column throws on NULL.
        /// </summary>
        private static Tc_place_detail GetTc_place_detail(DataRow row)
        {
            Tc_place_detail tc_place_detail = new Tc_place_detail();
            tc_place_detail.Pdetailid = (int)row["pdetailid"];
            tc_place_detail.Pdnum = (string)row["pdnum"];
            tc_place_detail.Pdtype = (string)row["pdtype"];
            tc_place_detail.Pdstate = (string)row["pdstate"];
            tc_place_detail.Pdwhere = (string)row["pdwhere"];
            tc_place_detail.Pdlight = row["pdlight"] as string;
            tc_place_detail.Pdx = (double)row["pdx"];
            tc_place_detail.Pdy = (double)row["pdy"];
            tc_place_detail.Pdprice = (double)row["pdprice"];
            tc_place_detail.Pro_place_id = (int)row["pro_place_id"];
            tc_place_detail.Pdtotime = (int)row["pdtotime"];
            tc_place_detail.Pdfastivalt = (int)row["pdfastivalt"];
            tc_place_detail.Shopid = (int)row["shopid"];
            tc_place_detail.Timer = (bool)row["timer"];
            tc_place_detail.Panel = (bool)row["panel"];
            tc_place_detail.Okroyes = row["okroyes"] as string;
            tc_place_detail.Qingsaoshijian = row["qingsaoshijian"] as string;
            tc_place_detail.Addqiaoshijian = row["addqiaoshijian"] as string;
            return tc_place_detail;
        }

        private static SqlParameter[] GetParameters(Tc_place_detail tc_place_detail)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@pdetailid", tc_place_detail.Pdetailid),
                new SqlParameter("@pdnum", tc_place_detail.Pdnum),
                new SqlParameter("@pdtype", tc_place_detail.Pdtype),
                new SqlParameter("@pdstate", tc_place_detail.Pdstate),
                new SqlParameter("@pdwhere", tc_place_detail.Pdwhere),
                new SqlParameter("@pdlight", tc_place_detail.Pdlight),
                new SqlParameter("@pdx", tc_place_detail.Pdx),
                new SqlParameter("@pdy", tc_place_detail.Pdy),
                new SqlParameter("@pdprice", tc_place_detail.Pdprice),
                new SqlParameter("@pro_place_id", tc_place_detail.Pro_place_id),
                new SqlParameter("@pdtotime", tc_place_detail.Pdtotime),
                new SqlParameter("@pdfastivalt", tc_place_detail.Pdfastivalt),
                new SqlParameter("@shopid", tc_place_detail.Shopid),
                new SqlParameter("@timer", tc_place_detail.Timer),
                new SqlParameter("@panel", tc_place_detail.Panel),
                new SqlParameter("@okroyes", tc_place_detail.Okroyes),
                new SqlParameter("@qingsaoshijian", tc_place_detail.Qingsaoshijian),
                new SqlParameter("@addqiaoshijian", tc_place_detail.Addqiaoshijian)
            };
        }
    }
}
