/*
 * Keeps class types in Tc_classes_type, each belonging to a shop through shopId, with a type name
 * and with timeRan, startTime and endTime stored as strings. Adding inserts, reads @@IDENTITY from
 * the same batch and reloads the row by tId. Reads share GetTc_classes_typesBySql, either over the
 * whole table or filtered to one shop. Both writes bind the same parameter array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_classes_typeService
    {
        public static Tc_classes_type AddTc_classes_type(Tc_classes_type tc_classes_type)
        {
            // tId is omitted because the database assigns it. The select @@IDENTITY returns the
            // new key.
            string sql = "insert into Tc_classes_type (typeName, shopId, timeRan, startTime, endTime) values (@typeName, @shopId, @timeRan, @startTime, @endTime); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_classes_type)).Rows[0][0]);
            // Convert.ToInt32 in the line above handles the decimal from @@IDENTITY. Here the row
            // is reloaded, and null is returned if it cannot be found.
            return GetTc_classes_typeByTId(newId);
        }

        public static void DeleteTc_classes_type(Tc_classes_type tc_classes_type)
        {
            // Only TId is used. A null argument throws NullReferenceException.
            DeleteTc_classes_typeByTId(tc_classes_type.TId);
        }

        public static void DeleteTc_classes_typeByTId(int tId)
        {
            DBHelper.ExecuteCommand("delete from Tc_classes_type where tId = @tId", new SqlParameter("@tId", tId));
        }

        public static void ModifyTc_classes_type(Tc_classes_type tc_classes_type)
        {
            // Rewrites every column, shopId included, for the row whose tId matches. The
            // ExecuteCommand result is discarded.
            string sql = "update Tc_classes_type set typeName = @typeName, shopId = @shopId, timeRan = @timeRan, startTime = @startTime, endTime = @endTime where tId = @tId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_classes_type));
        }

        public static IList<Tc_classes_type> GetAllTc_classes_types()
        {
            // Returns the types of every shop. The overload below narrows the result to one shop.
            return GetTc_classes_typesBySql("select * from Tc_classes_type");
        }

        public static Tc_classes_type GetTc_classes_typeByTId(int tId)
        {
            IList<Tc_classes_type> list = GetTc_classes_typesBySql("select * from Tc_classes_type where tId = @tId", new SqlParameter("@tId", tId));
            // Returns the first match, or null when the tId matches no row.
            return list.Count > 0 ? list[0] : null;
        }

        public static IList<Tc_classes_type> GetAllTc_classes_types(int shopId)
        {
            // Overload with the same name, filtered by shopId. A shop with no types gives an empty
            // list.
            return GetTc_classes_typesBySql("select * from Tc_classes_type where shopId = @shopId", new SqlParameter("@shopId", shopId));
        }

        /// <summary>
        /// Each query must return the six columns the mapper reads. No rows yields an empty list.
        /// </summary>
        private static IList<Tc_classes_type> GetTc_classes_typesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_classes_type> list = new List<Tc_classes_type>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_classes_type(row));
            }
            return list;
        }

        private static Tc_classes_type GetTc_classes_type(DataRow row)
        {
            Tc_classes_type tc_classes_type = new Tc_classes_type();
            // The key and shopId unbox as int. The three time fields are read as strings, so no
            // parsing or range check on them happens here, and any NULL column throws
            // InvalidCastException.
            tc_classes_type.TId = (int)row["tId"];
            tc_classes_type.TypeName = (string)row["typeName"];
            tc_classes_type.ShopId = (int)row["shopId"];
            tc_classes_type.TimeRan = (string)row["timeRan"];
            tc_classes_type.StartTime = (string)row["startTime"];
            tc_classes_type.EndTime = (string)row["endTime"];
            return tc_classes_type;
        }

        private static SqlParameter[] GetParameters(Tc_classes_type tc_classes_type)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@tId", tc_classes_type.TId),
                new SqlParameter("@typeName", tc_classes_type.TypeName),
                new SqlParameter("@shopId", tc_classes_type.ShopId),
                new SqlParameter("@timeRan", tc_classes_type.TimeRan),
                new SqlParameter("@startTime", tc_classes_type.StartTime),
                new SqlParameter("@endTime", tc_classes_type.EndTime)
            };
        }
    }
}
