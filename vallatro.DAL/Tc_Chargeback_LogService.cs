/*
 * Stores, changes and reads chargeback log rows in the Tc_Chargeback_Log table through DBHelper,
 * converting between DataRow values and Tc_Chargeback_Log objects. Insert and update share one
 * parameter builder, and all reads pass through one method that runs a query and maps each result
 * row. Adding returns the record reread by the key the insert produced, so the caller gets the
 * stored values. Removal can be asked for by object or by id, and both end in the same delete by
 * id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_Chargeback_LogService
    {
        public static Tc_Chargeback_Log AddTc_Chargeback_Log(Tc_Chargeback_Log tc_Chargeback_Log)
        {
            string sql = "insert into Tc_Chargeback_Log (cardIndex, charge_giId, charge_name, buy_number, depreciation_Type, charge_money, charge_delTime, goods_price, shopID, charge_userID, charge_userName, conId, shop_datetime) values (@cardIndex, @charge_giId, @charge_name, @buy_number, @depreciation_Type, @charge_money, @charge_delTime, @goods_price, @shopID, @charge_userID, @charge_userName, @conId, @shop_datetime); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_Chargeback_Log)).Rows[0][0]);
            return GetTc_Chargeback_LogById(newId);
        }

        public static void DeleteTc_Chargeback_Log(Tc_Chargeback_Log tc_Chargeback_Log)
        {
            // Only Id decides which row goes; the other fields are ignored.
            DeleteTc_Chargeback_LogById(tc_Chargeback_Log.Id);
        }

        public static void DeleteTc_Chargeback_LogById(int id)
        {
            DBHelper.ExecuteCommand("delete from Tc_Chargeback_Log where id = @id", new SqlParameter("@id", id));
        }

        /// <summary>
        /// Every column is replaced from the object where id equals its Id; an Id with no matching
        /// row updates nothing.
        /// </summary>
        public static void ModifyTc_Chargeback_Log(Tc_Chargeback_Log tc_Chargeback_Log)
        {
            string sql = "update Tc_Chargeback_Log set cardIndex = @cardIndex, charge_giId = @charge_giId, charge_name = @charge_name, buy_number = @buy_number, depreciation_Type = @depreciation_Type, charge_money = @charge_money, charge_delTime = @charge_delTime, goods_price = @goods_price, shopID = @shopID, charge_userID = @charge_userID, charge_userName = @charge_userName, conId = @conId, shop_datetime = @shop_datetime where id = @id";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_Chargeback_Log));
        }

        public static IList<Tc_Chargeback_Log> GetAllTc_Chargeback_Logs()
        {
            // No filter is applied, so every row of the table is mapped into the list.
            return GetTc_Chargeback_LogsBySql("select * from Tc_Chargeback_Log");
        }

        public static Tc_Chargeback_Log GetTc_Chargeback_LogById(int id)
        {
            IList<Tc_Chargeback_Log> list = GetTc_Chargeback_LogsBySql("select * from Tc_Chargeback_Log where id = @id", new SqlParameter("@id", id));
            // A missing id gives null rather than throwing.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The parameters are handed to DBHelper as given; an empty result yields an empty list,
        /// not null.
        /// </summary>
        private static IList<Tc_Chargeback_Log> GetTc_Chargeback_LogsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_Chargeback_Log> list = new List<Tc_Chargeback_Log>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Chargeback_Log(row));
            }
            return list;
        }

        /// <summary>
        /// Direct casts demand exact types: a NULL column (DBNull), or for example a bigint in a
        /// column cast to int, throws InvalidCastException. Note that charge_money is read as a
        /// string while goods_price is read as decimal, so those two columns must keep those types.
        /// </summary>
        private static Tc_Chargeback_Log GetTc_Chargeback_Log(DataRow row)
        {
            Tc_Chargeback_Log tc_Chargeback_Log = new Tc_Chargeback_Log();
            tc_Chargeback_Log.Id = (int)row["id"];
            tc_Chargeback_Log.CardIndex = (string)row["cardIndex"];
            tc_Chargeback_Log.Charge_giId = (string)row["charge_giId"];
            tc_Chargeback_Log.Charge_name = (string)row["charge_name"];
            tc_Chargeback_Log.Buy_number = (int)row["buy_number"];
            tc_Chargeback_Log.Depreciation_Type = (string)row["depreciation_Type"];
            tc_Chargeback_Log.Charge_money = (string)row["charge_money"];
            tc_Chargeback_Log.Charge_delTime = (DateTime)row["charge_delTime"];
            tc_Chargeback_Log.Goods_price = (decimal)row["goods_price"];
            tc_Chargeback_Log.ShopID = (string)row["shopID"];
            tc_Chargeback_Log.Charge_userID = (int)row["charge_userID"];
            tc_Chargeback_Log.Charge_userName = (string)row["charge_userName"];
            tc_Chargeback_Log.ConId = (int)row["conId"];
            tc_Chargeback_Log.Shop_datetime = (DateTime)row["shop_datetime"];
            return tc_Chargeback_Log;
        }

        private static SqlParameter[] GetParameters(Tc_Chargeback_Log tc_Chargeback_Log)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_Chargeback_Log.Id),
                new SqlParameter("@cardIndex", tc_Chargeback_Log.CardIndex),
                new SqlParameter("@charge_giId", tc_Chargeback_Log.Charge_giId),
                new SqlParameter("@charge_name", tc_Chargeback_Log.Charge_name),
                new SqlParameter("@buy_number", tc_Chargeback_Log.Buy_number),
                new SqlParameter("@depreciation_Type", tc_Chargeback_Log.Depreciation_Type),
                new SqlParameter("@charge_money", tc_Chargeback_Log.Charge_money),
                new SqlParameter("@charge_delTime", tc_Chargeback_Log.Charge_delTime),
                new SqlParameter("@goods_price", tc_Chargeback_Log.Goods_price),
                new SqlParameter("@shopID", tc_Chargeback_Log.ShopID),
                new SqlParameter("@charge_userID", tc_Chargeback_Log.Charge_userID),
                new SqlParameter("@charge_userName", tc_Chargeback_Log.Charge_userName),
                new SqlParameter("@conId", tc_Chargeback_Log.ConId),
                new SqlParameter("@shop_datetime", tc_Chargeback_Log.Shop_datetime)
            };
        }
    }
}
