/*
 * Reads and writes goods type records in the Tc_goods_type table, each carrying a shop id, a type
 * name and three integral settings held as strings. Public methods pass parameterized SQL to
 * DBHelper, GetParameters supplies the values for insert and update, and GetTc_goods_typesBySql
 * maps result rows through GetTc_goods_type. Adding a type returns the row read back by its new
 * identity, and lookups by id return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_goods_typeService
    {
        /// <summary>
        /// The shop id arrives as a string, while GetTc_goods_type reads Shopid as int. The value
        /// is therefore sent as a text parameter that SQL Server must convert, and a string that is
        /// not a number makes the query fail rather than return an empty list.
        /// </summary>
        public static IList<Tc_goods_type> GetTc_goods_typesByShopid(string shopid)
        {
            return GetTc_goods_typesBySql("select * from Tc_goods_type where Shopid = @Shopid", new SqlParameter("@Shopid", shopid));
        }

        public static Tc_goods_type AddTc_goods_type(Tc_goods_type tc_goods_type)
        {
            string sql = "insert into Tc_goods_type (Shopid, TypeName, IntegralType, IntegralValue, ExchangeIntegralValue) values (@Shopid, @TypeName, @IntegralType, @IntegralValue, @ExchangeIntegralValue); select @@IDENTITY";
            // @@IDENTITY comes back numeric, so Convert.ToInt32 turns it into the id used to
            // reload the stored row.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_goods_type)).Rows[0][0]);
            return GetTc_goods_typeByGtId(newId);
        }

        public static void DeleteTc_goods_type(Tc_goods_type tc_goods_type)
        {
            DeleteTc_goods_typeByGtId(tc_goods_type.GtId);
        }

        public static void DeleteTc_goods_typeByGtId(int gtId)
        {
            DBHelper.ExecuteCommand("delete from Tc_goods_type where GtId = @GtId", new SqlParameter("@GtId", gtId));
        }

        public static void ModifyTc_goods_type(Tc_goods_type tc_goods_type)
        {
            string sql = "update Tc_goods_type set Shopid = @Shopid, TypeName = @TypeName, IntegralType = @IntegralType, IntegralValue = @IntegralValue, ExchangeIntegralValue = @ExchangeIntegralValue where GtId = @GtId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_goods_type));
        }

        /// <summary>
        /// Returns the whole table across every shop; use GetTc_goods_typesByShopid for one shop.
        /// </summary>
        public static IList<Tc_goods_type> GetAllTc_goods_types()
        {
            return GetTc_goods_typesBySql("select * from Tc_goods_type");
        }

        public static Tc_goods_type GetTc_goods_typeByGtId(int gtId)
        {
            IList<Tc_goods_type> list = GetTc_goods_typesBySql("select * from Tc_goods_type where GtId = @GtId", new SqlParameter("@GtId", gtId));
            // An unknown GtId gives null.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_goods_type> GetTc_goods_typesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_goods_type> list = new List<Tc_goods_type>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_goods_type(row));
            }
            return list;
        }

        /// <summary>
        /// IntegralType, IntegralValue and ExchangeIntegralValue are all read as strings, and each
        /// direct cast throws if its column is NULL or holds another type.
        /// </summary>
        private static Tc_goods_type GetTc_goods_type(DataRow row)
        {
            Tc_goods_type tc_goods_type = new Tc_goods_type();
            tc_goods_type.GtId = (int)row["GtId"];
            tc_goods_type.Shopid = (int)row["Shopid"];
            tc_goods_type.TypeName = (string)row["TypeName"];
            tc_goods_type.IntegralType = (string)row["IntegralType"];
            tc_goods_type.IntegralValue = (string)row["IntegralValue"];
            tc_goods_type.ExchangeIntegralValue = (string)row["ExchangeIntegralValue"];
            return tc_goods_type;
        }

        private static SqlParameter[] GetParameters(Tc_goods_type tc_goods_type)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@GtId", tc_goods_type.GtId),
                new SqlParameter("@Shopid", tc_goods_type.Shopid),
                new SqlParameter("@TypeName", tc_goods_type.TypeName),
                new SqlParameter("@IntegralType", tc_goods_type.IntegralType),
                new SqlParameter("@IntegralValue", tc_goods_type.IntegralValue),
                new SqlParameter("@ExchangeIntegralValue", tc_goods_type.ExchangeIntegralValue)
            };
        }
    }
}
