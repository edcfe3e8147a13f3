/*
 * Runs SQL against the connection string named "vallatro" and returns either DataTables or
 * affected-row counts. It also holds helpers for optional filters and text transforms. Each query
 * call opens its own connection and disposes of it at the end of its using block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace vallatro.DAL
{
    public static class DBHelper
    {
        private static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["vallatro"].ConnectionString; }
        }

        public static DataTable GetDataSet(string sql)
        {
            return GetDataSet(sql, new SqlParameter[0]);
        }

        /// <summary>
        /// Fill opens and closes the connection itself. Clearing the parameters afterwards matters
        /// because a parameter can belong to only one command's collection; clearing frees it to be
        /// added again.
        /// </summary>
        public static DataTable GetDataSet(string sql, params SqlParameter[] values)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sql, connection);
                AddParameters(cmd, values);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                cmd.Parameters.Clear();
                return table;
            }
        }

        public static DataTable GetReader(string sql, params SqlParameter[] values)
        {
            DataTable table = GetDataSet(sql, values);
            // Callers check for null, not for zero rows.
            return table.Rows.Count > 0 ? table : null;
        }

        public static int ExecuteCommand(string sql, params SqlParameter[] values)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sql, connection);
                AddParameters(cmd, values);
                connection.Open();
                // Returns the number of rows affected.
                int result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return result;
            }
        }

        private static void AddParameters(SqlCommand cmd, SqlParameter[] values)
        {
            foreach (SqlParameter value in values)
            {
                // SqlClient leaves out parameters whose Value is null, so null is replaced with
                // DBNull.Value. This changes the caller's parameter objects.
                if (value.Value == null)
                {
                    value.Value = DBNull.Value;
                }
            }
            cmd.Parameters.AddRange(values);
        }

        public static bool IsFilled(object value)
        {
            // Null, "", "全部", "--请选择--" and a boxed int 0 count as not filled, while 0L, 0.0 or 0m
            // count as filled.
            return value != null && !"".Equals(value) && !"全部".Equals(value) && !"--请选择--".Equals(value) && !0.Equals(value);
        }

        public static string Filter(List<SqlParameter> values, string condition, string name, object value)
        {
            if (!IsFilled(value))
            {
                return "";
            }
            values.Add(new SqlParameter(name, value));
            // Filter(list, "ShopId = @ShopId", "@ShopId", 94220) adds the parameter and returns "
            // and ShopId = @ShopId", while a value of 0 gives "".
            return " and " + condition;
        }

        public static string Reverse(string value)
        {
            char[] chars = value.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        /// <summary>
        /// Lowers each character code by 3. Combined with Reverse it undoes the test's Encode: "ed"
        /// gives "ba", then "ab".
        /// </summary>
        public static string Transform3(string value)
        {
            char[] chars = value.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)(chars[i] - 3);
            }
            return new string(chars);
        }
    }
}
