/*
 * Reads and writes Tc_ShopDel rows through DBHelper with parameterized SQL. Reads go through
 * GetTc_ShopDelsBySql and the row mapper GetTc_ShopDel. Writes draw their values from
 * GetParameters. The column lists in the insert text, the update text, the mapper and the
 * parameter builder must stay aligned name for name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_ShopDelService
    {
        public static Tc_ShopDel AddTc_ShopDel(Tc_ShopDel tc_ShopDel)
        {
            string sql = "insert into Tc_ShopDel (shop_id, shop_name, shop_delNum, shop_delReason, user_name, branch_ID, shop_delTime) values (@shop_id, @shop_name, @shop_delNum, @shop_delReason, @user_name, @branch_ID, @shop_delTime); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_ShopDel)).Rows[0][0]);
            return GetTc_ShopDelByShopDel_ID(newId);
        }

        /// <summary>
        /// Only ShopDel_ID of the argument matters. No other field is consulted.
        /// </summary>
        public static void DeleteTc_ShopDel(Tc_ShopDel tc_ShopDel)
        {
            DeleteTc_ShopDelByShopDel_ID(tc_ShopDel.ShopDel_ID);
        }

        public static void DeleteTc_ShopDelByShopDel_ID(int shopDel_ID)
        {
            DBHelper.ExecuteCommand("delete from Tc_ShopDel where shopDel_ID = @shopDel_ID", new SqlParameter("@shopDel_ID", shopDel_ID));
        }

        /// <summary>
        /// The update overwrites every column of the matching row, and the affected-row count is
        /// discarded. A ShopDel_ID that matches nothing silently changes nothing.
        /// </summary>
        public static void ModifyTc_ShopDel(Tc_ShopDel tc_ShopDel)
        {
            string sql = "update Tc_ShopDel set shop_id = @shop_id, shop_name = @shop_name, shop_delNum = @shop_delNum, shop_delReason = @shop_delReason, user_name = @user_name, branch_ID = @branch_ID, shop_delTime = @shop_delTime where shopDel_ID = @shopDel_ID";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_ShopDel));
        }

        public static IList<Tc_ShopDel> GetAllTc_ShopDels()
        {
            return GetTc_ShopDelsBySql("select * from Tc_ShopDel");
        }

        /// <summary>
        /// Returns null when no row carries this key.
        /// </summary>
        public static Tc_ShopDel GetTc_ShopDelByShopDel_ID(int shopDel_ID)
        {
            IList<Tc_ShopDel> list = GetTc_ShopDelsBySql("select * from Tc_ShopDel where shopDel_ID = @shopDel_ID", new SqlParameter("@shopDel_ID", shopDel_ID));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Private, so every query it runs is fixed in this class. Each one selects all columns,
        /// because the mapper needs them all. No rows gives an empty list.
        /// </summary>
        private static IList<Tc_ShopDel> GetTc_ShopDelsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_ShopDel> list = new List<Tc_ShopDel>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_ShopDel(row));
            }
            return list;
        }

        /// <summary>
        /// Direct casts fix the expected column types: shop_delNum and branch_ID int, shop_delTime
        /// DateTime. A NULL arrives as DBNull and throws InvalidCastException.
        /// </summary>
        private static Tc_ShopDel GetTc_ShopDel(DataRow row)
        {
            Tc_ShopDel tc_ShopDel = new Tc_ShopDel();
            tc_ShopDel.ShopDel_ID = (int)row["shopDel_ID"];
            tc_ShopDel.Shop_id = (string)row["shop_id"];
            tc_ShopDel.Shop_name = (string)row["shop_name"];
            tc_ShopDel.Shop_delNum = (int)row["shop_delNum"];
            tc_ShopDel.Shop_delReason = (string)row["shop_delReason"];
            tc_ShopDel.User_name = (string)row["user_name"];
            tc_ShopDel.Branch_ID = (int)row["branch_ID"];
            tc_ShopDel.Shop_delTime = (DateTime)row["shop_delTime"];
            return tc_ShopDel;
        }

        private static SqlParameter[] GetParameters(Tc_ShopDel tc_ShopDel)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@shopDel_ID", tc_ShopDel.ShopDel_ID),
                new SqlParameter("@shop_id", tc_ShopDel.Shop_id),
                new SqlParameter("@shop_name", tc_ShopDel.Shop_name),
                new SqlParameter("@shop_delNum", tc_ShopDel.Shop_delNum),
                new SqlParameter("@shop_delReason", tc_ShopDel.Shop_delReason),
                new SqlParameter("@user_name", tc_ShopDel.User_name),
                new SqlParameter("@branch_ID", tc_ShopDel.Branch_ID),
                new SqlParameter("@shop_delTime", tc_ShopDel.Shop_delTime)
            };
        }
    }
}
