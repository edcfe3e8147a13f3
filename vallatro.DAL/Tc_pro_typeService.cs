/*
 * Reads and writes rows of the Tc_pro_type table; each is a named entry with an added-time string
 * and the shopId it belongs to. Queries run through GetTc_pro_typesBySql and are mapped row by row
 * by GetTc_pro_type. Insert and update take their values from GetParameters. The
 * GetAllTc_pro_types overload that takes a shopId narrows the list to one shop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_pro_typeService
    {
        public static Tc_pro_type AddTc_pro_type(Tc_pro_type tc_pro_type)
        {
            string sql = "insert into Tc_pro_type (proName, proAddTime, shopId) values (@proName, @proAddTime, @shopId); select @@IDENTITY";
            // The @@IDENTITY cell is numeric, hence Convert.ToInt32. The new row is then read back
            // by that id, so the returned object holds the stored values.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_pro_type)).Rows[0][0]);
            return GetTc_pro_typeByProTypeId(newId);
        }

        public static void DeleteTc_pro_type(Tc_pro_type tc_pro_type)
        {
            // Deletes by ProTypeId alone; the other properties are ignored.
            DeleteTc_pro_typeByProTypeId(tc_pro_type.ProTypeId);
        }

        public static void DeleteTc_pro_typeByProTypeId(int proTypeId)
        {
            DBHelper.ExecuteCommand("delete from Tc_pro_type where proTypeId = @proTypeId", new SqlParameter("@proTypeId", proTypeId));
        }

        public static void ModifyTc_pro_type(Tc_pro_type tc_pro_type)
        {
            // The row is located by proTypeId, so an object whose ProTypeId matches no row changes
            // nothing.
            string sql = "update Tc_pro_type set proName = @proName, proAddTime = @proAddTime, shopId = @shopId where proTypeId = @proTypeId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_pro_type));
        }

        public static IList<Tc_pro_type> GetAllTc_pro_types()
        {
            return GetTc_pro_typesBySql("select * from Tc_pro_type");
        }

        public static Tc_pro_type GetTc_pro_typeByProTypeId(int proTypeId)
        {
            IList<Tc_pro_type> list = GetTc_pro_typesBySql("select * from Tc_pro_type where proTypeId = @proTypeId", new SqlParameter("@proTypeId", proTypeId));
            // Returns null when no row has this id.
            return list.Count > 0 ? list[0] : null;
        }

        public static IList<Tc_pro_type> GetAllTc_pro_types(int shopId)
        {
            // Returns an empty list, not null, when the shop has no types. There is no order by,
            // so rows come back in no fixed order.
            return GetTc_pro_typesBySql("select * from Tc_pro_type where shopId = @shopId", new SqlParameter("@shopId", shopId));
        }

        private static IList<Tc_pro_type> GetTc_pro_typesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_pro_type> list = new List<Tc_pro_type>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_pro_type(row));
            }
            return list;
        }

        private static Tc_pro_type GetTc_pro_type(DataRow row)
        {
            Tc_pro_type tc_pro_type = new Tc_pro_type();
            tc_pro_type.ProTypeId = (int)row["proTypeId"];
            tc_pro_type.ProName = (string)row["proName"];
            // proAddTime is read as a string, so the column must be a character type. A DBNull in
            // any of these columns makes its cast throw.
            tc_pro_type.ProAddTime = (string)row["proAddTime"];
            tc_pro_type.ShopId = (int)row["shopId"];
            return tc_pro_type;
        }

        private static SqlParameter[] GetParameters(Tc_pro_type tc_pro_type)
        {
            // @proTypeId is bound for both statements but only the update references it, in its
            // where clause.
            return new SqlParameter[]
            {
                new SqlParameter("@proTypeId", tc_pro_type.ProTypeId),
                new SqlParameter("@proName", tc_pro_type.ProName),
                new SqlParameter("@proAddTime", tc_pro_type.ProAddTime),
                new SqlParameter("@shopId", tc_pro_type.ShopId)
            };
        }
    }
}
