/*
 * Stores and reads Tc_Intefral_info rows through DBHelper, converting between table rows and
 * Tc_Intefral_info objects. Each such row pairs six decimal value and integral amounts with a
 * shop_Id and a once_Integral amount. Reads all funnel into the private GetTc_Intefral_infosBySql
 * and its row mapper. Insert and update share the GetParameters array. After an insert, the row is
 * read back by its integral_id so that the caller receives the key the database assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_Intefral_infoService
    {
        public static Tc_Intefral_info AddTc_Intefral_info(Tc_Intefral_info tc_Intefral_info)
        {
            string sql = "insert into Tc_Intefral_info (shop_Value, shop_Integral, goods_Value, goods_Integral, stored_Value, stored_Integral, shop_Id, once_Integral) values (@shop_Value, @shop_Integral, @goods_Value, @goods_Integral, @stored_Value, @stored_Integral, @shop_Id, @once_Integral); select @@IDENTITY";
            // The numeric @@IDENTITY result is converted with Convert.ToInt32. For example, 3
            // becomes the int 3, and GetTc_Intefral_infoByIntegral_id then loads row 3.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_Intefral_info)).Rows[0][0]);
            return GetTc_Intefral_infoByIntegral_id(newId);
        }

        public static void DeleteTc_Intefral_info(Tc_Intefral_info tc_Intefral_info)
        {
            DeleteTc_Intefral_infoByIntegral_id(tc_Intefral_info.Integral_id);
        }

        public static void DeleteTc_Intefral_infoByIntegral_id(int integral_id)
        {
            DBHelper.ExecuteCommand("delete from Tc_Intefral_info where integral_id = @integral_id", new SqlParameter("@integral_id", integral_id));
        }

        public static void ModifyTc_Intefral_info(Tc_Intefral_info tc_Intefral_info)
        {
            string sql = "update Tc_Intefral_info set shop_Value = @shop_Value, shop_Integral = @shop_Integral, goods_Value = @goods_Value, goods_Integral = @goods_Integral, stored_Value = @stored_Value, stored_Integral = @stored_Integral, shop_Id = @shop_Id, once_Integral = @once_Integral where integral_id = @integral_id";
            // The value from ExecuteCommand is ignored, so an update whose integral_id matches no
            // row returns normally.
            DBHelper.ExecuteCommand(sql, GetParameters(tc_Intefral_info));
        }

        public static IList<Tc_Intefral_info> GetAllTc_Intefral_infos()
        {
            return GetTc_Intefral_infosBySql("select * from Tc_Intefral_info");
        }

        public static Tc_Intefral_info GetTc_Intefral_infoByIntegral_id(int integral_id)
        {
            IList<Tc_Intefral_info> list = GetTc_Intefral_infosBySql("select * from Tc_Intefral_info where integral_id = @integral_id", new SqlParameter("@integral_id", integral_id));
            // When integral_id is not found, the result is null; otherwise it is the first row
            // mapped.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Only the two read methods above supply SQL to this private helper.
        /// </summary>
        private static IList<Tc_Intefral_info> GetTc_Intefral_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_Intefral_info> list = new List<Tc_Intefral_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Intefral_info(row));
            }
            return list;
        }

        private static Tc_Intefral_info GetTc_Intefral_info(DataRow row)
        {
            Tc_Intefral_info tc_Intefral_info = new Tc_Intefral_info();
            tc_Intefral_info.Integral_id = (int)row["integral_id"];
            // Seven amount columns are unboxed as decimal, so each must be a SQL decimal, numeric
            // or money type. A float column would arrive as double, and DBNull would also make the
            // cast throw.
            tc_Intefral_info.Shop_Value = (decimal)row["shop_Value"];
            tc_Intefral_info.Shop_Integral = (decimal)row["shop_Integral"];
            tc_Intefral_info.Goods_Value = (decimal)row["goods_Value"];
            tc_Intefral_info.Goods_Integral = (decimal)row["goods_Integral"];
            tc_Intefral_info.Stored_Value = (decimal)row["stored_Value"];
            tc_Intefral_info.Stored_Integral = (decimal)row["stored_Integral"];
            tc_Intefral_info.Shop_Id = (int)row["shop_Id"];
            tc_Intefral_info.Once_Integral = (decimal)row["once_Integral"];
            return tc_Intefral_info;
        }

        private static SqlParameter[] GetParameters(Tc_Intefral_info tc_Intefral_info)
        {
            // The update uses @integral_id in its where clause; the insert never refers to it, so
            // a single array can serve both statements.
            return new SqlParameter[]
            {
                new SqlParameter("@integral_id", tc_Intefral_info.Integral_id),
                new SqlParameter("@shop_Value", tc_Intefral_info.Shop_Value),
                new SqlParameter("@shop_Integral", tc_Intefral_info.Shop_Integral),
                new SqlParameter("@goods_Value", tc_Intefral_info.Goods_Value),
                new SqlParameter("@goods_Integral", tc_Intefral_info.Goods_Integral),
                new SqlParameter("@stored_Value", tc_Intefral_info.Stored_Value),
                new SqlParameter("@stored_Integral", tc_Intefral_info.Stored_Integral),
                new SqlParameter("@shop_Id", tc_Intefral_info.Shop_Id),
                new SqlParameter("@once_Integral", tc_Intefral_info.Once_Integral)
            };
        }
    }
}
