/*
 * Keeps Tc_cardshop_info rows, each pairing a shop name with a card info id, with add, delete,
 * modify and reads by cardshopid or over the whole table. Reads go through
 * GetTc_cardshop_infosBySql and the row mapper. Both writes use one parameter array. Adding
 * inserts, fetches @@IDENTITY in the same batch and reloads the new row, so the caller receives
 * the stored record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_cardshop_infoService
    {
        public static Tc_cardshop_info AddTc_cardshop_info(Tc_cardshop_info tc_cardshop_info)
        {
            string sql = "insert into Tc_cardshop_info (shopName, cardinfoid) values (@shopName, @cardinfoid); select @@IDENTITY";
            // @@IDENTITY arrives as a decimal, so Convert.ToInt32 turns it into the int key.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_cardshop_info)).Rows[0][0]);
            return GetTc_cardshop_infoByCardshopid(newId);
        }

        public static void DeleteTc_cardshop_info(Tc_cardshop_info tc_cardshop_info)
        {
            // Only Cardshopid is used. A null argument throws NullReferenceException.
            DeleteTc_cardshop_infoByCardshopid(tc_cardshop_info.Cardshopid);
        }

        public static void DeleteTc_cardshop_infoByCardshopid(int cardshopid)
        {
            DBHelper.ExecuteCommand("delete from Tc_cardshop_info where cardshopid = @cardshopid", new SqlParameter("@cardshopid", cardshopid));
        }

        public static void ModifyTc_cardshop_info(Tc_cardshop_info tc_cardshop_info)
        {
            // The ExecuteCommand result is discarded, so callers cannot tell from this method
            // whether the cardshopid matched a row.
            string sql = "update Tc_cardshop_info set shopName = @shopName, cardinfoid = @cardinfoid where cardshopid = @cardshopid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_cardshop_info));
        }

        public static IList<Tc_cardshop_info> GetAllTc_cardshop_infos()
        {
            // Returns the whole table, with no shop filter and no order.
            return GetTc_cardshop_infosBySql("select * from Tc_cardshop_info");
        }

        public static Tc_cardshop_info GetTc_cardshop_infoByCardshopid(int cardshopid)
        {
            IList<Tc_cardshop_info> list = GetTc_cardshop_infosBySql("select * from Tc_cardshop_info where cardshopid = @cardshopid", new SqlParameter("@cardshopid", cardshopid));
            // Returns the first match, or null when the id matches no row.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Public, so callers can pass any select. It must return cardshopid, shopName and
        /// cardinfoid, or the mapper throws ArgumentException. No rows gives an empty list.
        /// </summary>
        public static IList<Tc_cardshop_info> GetTc_cardshop_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_cardshop_info> list = new List<Tc_cardshop_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_cardshop_info(row));
            }
            return list;
        }

        private static Tc_cardshop_info GetTc_cardshop_info(DataRow row)
        {
            Tc_cardshop_info tc_cardshop_info = new Tc_cardshop_info();
            // Direct casts need an int key, a string name and an int cardinfoid. A NULL in any of
            // them throws InvalidCastException.
            tc_cardshop_info.Cardshopid = (int)row["cardshopid"];
            tc_cardshop_info.ShopName = (string)row["shopName"];
            tc_cardshop_info.Cardinfoid = (int)row["cardinfoid"];
            return tc_cardshop_info;
        }

        private static SqlParameter[] GetParameters(Tc_cardshop_info tc_cardshop_info)
        {
            // @cardshopid is ignored by the insert and used only in the update's where clause.
            return new SqlParameter[]
            {
                new SqlParameter("@cardshopid", tc_cardshop_info.Cardshopid),
                new SqlParameter("@shopName", tc_cardshop_info.ShopName),
                new SqlParameter("@cardinfoid", tc_cardshop_info.Cardinfoid)
            };
        }
    }
}
