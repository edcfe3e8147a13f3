/*
 * Reads and writes rows of Tc_shop_info, each a shop with a name, a shopnum and an explain text,
 * keyed by shopid. Reads go through GetTc_shop_infosBySql and GetTc_shop_info. Insert and update
 * draw their parameters from GetParameters. The three list reads differ only in filter and order:
 * all rows, the rows for one shopid, and all rows sorted by shopnum.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_shop_infoService
    {
        public static Tc_shop_info AddTc_shop_info(Tc_shop_info tc_shop_info)
        {
            string sql = "insert into Tc_shop_info (shopname, shopnum, explain) values (@shopname, @shopnum, @explain); select @@IDENTITY";
            // The numeric @@IDENTITY cell goes through Convert.ToInt32, and the new shop is then
            // fetched by that id.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_shop_info)).Rows[0][0]);
            return GetTc_shop_infoByShopid(newId);
        }

        public static void DeleteTc_shop_info(Tc_shop_info tc_shop_info)
        {
            // Deletes by Shopid and discards the int that DeleteTc_shop_infoByShopid returns.
            DeleteTc_shop_infoByShopid(tc_shop_info.Shopid);
        }

        public static int DeleteTc_shop_infoByShopid(int shopid)
        {
            // Returns the int from DBHelper.ExecuteCommand for the delete.
            return DBHelper.ExecuteCommand("delete from Tc_shop_info where shopid = @shopid", new SqlParameter("@shopid", shopid));
        }

        public static int ModifyTc_shop_info(Tc_shop_info tc_shop_info)
        {
            // shopname, shopnum and explain are rewritten on the row whose shopid matches; the int
            // result is passed back.
            string sql = "update Tc_shop_info set shopname = @shopname, shopnum = @shopnum, explain = @explain where shopid = @shopid";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_shop_info));
        }

        public static IList<Tc_shop_info> GetAllTc_shop_infos()
        {
            return GetTc_shop_infosBySql("select * from Tc_shop_info");
        }

        public static IList<Tc_shop_info> GetAllTc_shop_infos(int shopid)
        {
            // Uses the same filter as GetTc_shop_infoByShopid but returns a list, which is empty
            // rather than null when no row matches.
            return GetTc_shop_infosBySql("select * from Tc_shop_info where shopid = @shopid", new SqlParameter("@shopid", shopid));
        }

        public static IList<Tc_shop_info> GetAllTc_shop_infobyshopnum()
        {
            // shopnum is read as a string, so the sort is by text, not number: "10" comes before
            // "9".
            return GetTc_shop_infosBySql("select * from Tc_shop_info order by shopnum");
        }

        public static Tc_shop_info GetTc_shop_infoByShopid(int shopid)
        {
            IList<Tc_shop_info> list = GetTc_shop_infosBySql("select * from Tc_shop_info where shopid = @shopid", new SqlParameter("@shopid", shopid));
            // Returns null when no shop has this id.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_shop_info> GetTc_shop_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_shop_info> list = new List<Tc_shop_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_shop_info(row));
            }
            return list;
        }

        private static Tc_shop_info GetTc_shop_info(DataRow row)
        {
            Tc_shop_info tc_shop_info = new Tc_shop_info();
            // A DBNull in any column, including explain, makes its cast throw.
            tc_shop_info.Shopid = (int)row["shopid"];
            tc_shop_info.Shopname = (string)row["shopname"];
            tc_shop_info.Shopnum = (string)row["shopnum"];
            tc_shop_info.Explain = (string)row["explain"];
            return tc_shop_info;
        }

        private static SqlParameter[] GetParameters(Tc_shop_info tc_shop_info)
        {
            // One array serves both statements; the insert leaves @shopid unused and lets the
            // identity column supply the key.
            return new SqlParameter[]
            {
                new SqlParameter("@shopid", tc_shop_info.Shopid),
                new SqlParameter("@shopname", tc_shop_info.Shopname),
                new SqlParameter("@shopnum", tc_shop_info.Shopnum),
                new SqlParameter("@explain", tc_shop_info.Explain)
            };
        }
    }
}
