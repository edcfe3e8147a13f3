/*
 * Stores and reads Tc_Mantissa_money rows through DBHelper, converting between table rows and
 * Tc_Mantissa_money objects, each with an mType, a shopID and remarks. Reads pass through the
 * private GetTc_Mantissa_moneysBySql and its row mapper. Insert and update share GetParameters. An
 * insert returns the row re-read by its new mId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_Mantissa_moneyService
    {
        public static Tc_Mantissa_money AddTc_Mantissa_money(Tc_Mantissa_money tc_Mantissa_money)
        {
            string sql = "insert into Tc_Mantissa_money (mType, shopID, remarks) values (@mType, @shopID, @remarks); select @@IDENTITY";
            // Convert.ToInt32 handles the numeric @@IDENTITY value. For example, 9 becomes 9 and
            // is read back through GetTc_Mantissa_moneyByMId.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_Mantissa_money)).Rows[0][0]);
            return GetTc_Mantissa_moneyByMId(newId);
        }

        public static void DeleteTc_Mantissa_money(Tc_Mantissa_money tc_Mantissa_money)
        {
            DeleteTc_Mantissa_moneyByMId(tc_Mantissa_money.MId);
        }

        public static void DeleteTc_Mantissa_moneyByMId(int mId)
        {
            DBHelper.ExecuteCommand("delete from Tc_Mantissa_money where mId = @mId", new SqlParameter("@mId", mId));
        }

        public static void ModifyTc_Mantissa_money(Tc_Mantissa_money tc_Mantissa_money)
        {
            string sql = "update Tc_Mantissa_money set mType = @mType, shopID = @shopID, remarks = @remarks where mId = @mId";
            // The result of ExecuteCommand is discarded, so an mId with no row gives no signal to
            // the caller.
            DBHelper.ExecuteCommand(sql, GetParameters(tc_Mantissa_money));
        }

        public static IList<Tc_Mantissa_money> GetAllTc_Mantissa_moneys()
        {
            return GetTc_Mantissa_moneysBySql("select * from Tc_Mantissa_money");
        }

        public static Tc_Mantissa_money GetTc_Mantissa_moneyByMId(int mId)
        {
            IList<Tc_Mantissa_money> list = GetTc_Mantissa_moneysBySql("select * from Tc_Mantissa_money where mId = @mId", new SqlParameter("@mId", mId));
            // With no match, the method returns null; otherwise it returns the first mapped row.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_Mantissa_money> GetTc_Mantissa_moneysBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_Mantissa_money> list = new List<Tc_Mantissa_money>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Mantissa_money(row));
            }
            return list;
        }

        private static Tc_Mantissa_money GetTc_Mantissa_money(DataRow row)
        {
            Tc_Mantissa_money tc_Mantissa_money = new Tc_Mantissa_money();
            // mId and shopID must be int columns, and mType and remarks non-null text; a DBNull in
            // any of them throws on the cast.
            tc_Mantissa_money.MId = (int)row["mId"];
            tc_Mantissa_money.MType = (string)row["mType"];
            tc_Mantissa_money.ShopID = (int)row["shopID"];
            tc_Mantissa_money.Remarks = (string)row["remarks"];
            return tc_Mantissa_money;
        }

        private static SqlParameter[] GetParameters(Tc_Mantissa_money tc_Mantissa_money)
        {
            // The insert ignores @mId, while the update matches on it, so the same four parameters
            // serve both statements.
            return new SqlParameter[]
            {
                new SqlParameter("@mId", tc_Mantissa_money.MId),
                new SqlParameter("@mType", tc_Mantissa_money.MType),
                new SqlParameter("@shopID", tc_Mantissa_money.ShopID),
                new SqlParameter("@remarks", tc_Mantissa_money.Remarks)
            };
        }
    }
}
