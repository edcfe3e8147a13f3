/*
 * Stores and reads Tc_Exchange_Integral rows through DBHelper, converting between table rows and
 * Tc_Exchange_Integral objects. Reads all end in the private GetTc_Exchange_IntegralsBySql, which
 * maps each row of a DBHelper.GetDataSet result with GetTc_Exchange_Integral. Insert and update
 * take their values from the shared GetParameters array. After an insert, the new row is loaded
 * again by its exchange_Id, so the returned object carries the id the database assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_Exchange_IntegralService
    {
        public static Tc_Exchange_Integral AddTc_Exchange_Integral(Tc_Exchange_Integral tc_Exchange_Integral)
        {
            string sql = "insert into Tc_Exchange_Integral (exchange_Shop, exchange_Integral, exchange_Num, shop_id, star_Time, end_Time) values (@exchange_Shop, @exchange_Integral, @exchange_Num, @shop_id, @star_Time, @end_Time); select @@IDENTITY";
            // Convert.ToInt32 turns the numeric @@IDENTITY value into an int. For instance, 15
            // becomes 15 and is passed to GetTc_Exchange_IntegralByExchange_Id.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_Exchange_Integral)).Rows[0][0]);
            return GetTc_Exchange_IntegralByExchange_Id(newId);
        }

        public static void DeleteTc_Exchange_Integral(Tc_Exchange_Integral tc_Exchange_Integral)
        {
            DeleteTc_Exchange_IntegralByExchange_Id(tc_Exchange_Integral.Exchange_Id);
        }

        public static void DeleteTc_Exchange_IntegralByExchange_Id(int exchange_Id)
        {
            DBHelper.ExecuteCommand("delete from Tc_Exchange_Integral where exchange_Id = @exchange_Id", new SqlParameter("@exchange_Id", exchange_Id));
        }

        public static void ModifyTc_Exchange_Integral(Tc_Exchange_Integral tc_Exchange_Integral)
        {
            string sql = "update Tc_Exchange_Integral set exchange_Shop = @exchange_Shop, exchange_Integral = @exchange_Integral, exchange_Num = @exchange_Num, shop_id = @shop_id, star_Time = @star_Time, end_Time = @end_Time where exchange_Id = @exchange_Id";
            // The outcome of ExecuteCommand is dropped, so an exchange_Id with no matching row
            // gives the caller no signal.
            DBHelper.ExecuteCommand(sql, GetParameters(tc_Exchange_Integral));
        }

        public static IList<Tc_Exchange_Integral> GetAllTc_Exchange_Integrals()
        {
            return GetTc_Exchange_IntegralsBySql("select * from Tc_Exchange_Integral");
        }

        public static Tc_Exchange_Integral GetTc_Exchange_IntegralByExchange_Id(int exchange_Id)
        {
            IList<Tc_Exchange_Integral> list = GetTc_Exchange_IntegralsBySql("select * from Tc_Exchange_Integral where exchange_Id = @exchange_Id", new SqlParameter("@exchange_Id", exchange_Id));
            // When exchange_Id matches nothing, the result is null; otherwise it is the first
            // mapped row.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// This helper is private, so the only SQL it runs comes from the two read methods above.
        /// </summary>
        private static IList<Tc_Exchange_Integral> GetTc_Exchange_IntegralsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_Exchange_Integral> list = new List<Tc_Exchange_Integral>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Exchange_Integral(row));
            }
            return list;
        }

        private static Tc_Exchange_Integral GetTc_Exchange_Integral(DataRow row)
        {
            Tc_Exchange_Integral tc_Exchange_Integral = new Tc_Exchange_Integral();
            // The casts fix the column types: exchange_Id, exchange_Integral and shop_id must be
            // int, star_Time and end_Time must be datetime, and exchange_Shop and exchange_Num
            // must be text. A DBNull in any of them throws InvalidCastException.
            tc_Exchange_Integral.Exchange_Id = (int)row["exchange_Id"];
            tc_Exchange_Integral.Exchange_Shop = (string)row["exchange_Shop"];
            tc_Exchange_Integral.Exchange_Integral = (int)row["exchange_Integral"];
            tc_Exchange_Integral.Exchange_Num = (string)row["exchange_Num"];
            tc_Exchange_Integral.Shop_id = (int)row["shop_id"];
            tc_Exchange_Integral.Star_Time = (DateTime)row["star_Time"];
            tc_Exchange_Integral.End_Time = (DateTime)row["end_Time"];
            return tc_Exchange_Integral;
        }

        private static SqlParameter[] GetParameters(Tc_Exchange_Integral tc_Exchange_Integral)
        {
            // @exchange_Id is read only by the update's where clause; the insert leaves it unused,
            // so the same array works for both.
            return new SqlParameter[]
            {
                new SqlParameter("@exchange_Id", tc_Exchange_Integral.Exchange_Id),
                new SqlParameter("@exchange_Shop", tc_Exchange_Integral.Exchange_Shop),
                new SqlParameter("@exchange_Integral", tc_Exchange_Integral.Exchange_Integral),
                new SqlParameter("@exchange_Num", tc_Exchange_Integral.Exchange_Num),
                new SqlParameter("@shop_id", tc_Exchange_Integral.Shop_id),
                new SqlParameter("@star_Time", tc_Exchange_Integral.Star_Time),
                new SqlParameter("@end_Time", tc_Exchange_Integral.End_Time)
            };
        }
    }
}
