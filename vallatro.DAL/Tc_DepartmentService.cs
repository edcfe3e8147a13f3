/*
 * Stores and reads tc_Department rows through DBHelper, converting between table rows and
 * tc_Department objects. Every read goes through GetTc_DepartmentsBySql, which builds one object
 * per row of the result with GetTc_Department. Insert and update both take their parameters from
 * GetParameters. An insert hands back a fresh copy of the new row, re-read by its id, not the
 * object that was passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_DepartmentService
    {
        public static tc_Department AddTc_Department(tc_Department tc_Department)
        {
            string sql = "insert into tc_Department (dt_Name, dt_ShortName, dt_Manager, dt_Phone, dt_Address) values (@dt_Name, @dt_ShortName, @dt_Manager, @dt_Phone, @dt_Address); select @@IDENTITY";
            // @@IDENTITY comes back as a SQL numeric value, so Convert.ToInt32 is used instead of
            // a direct cast. For example, an identity of 42 becomes the int 42, which
            // GetTc_DepartmentByDt_id then reads back.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_Department)).Rows[0][0]);
            return GetTc_DepartmentByDt_id(newId);
        }

        public static void DeleteTc_Department(tc_Department tc_Department)
        {
            DeleteTc_DepartmentByDt_id(tc_Department.Dt_id);
        }

        public static void DeleteTc_DepartmentByDt_id(int dt_id)
        {
            DBHelper.ExecuteCommand("delete from tc_Department where dt_id = @dt_id", new SqlParameter("@dt_id", dt_id));
        }

        public static void ModifyTc_Department(tc_Department tc_Department)
        {
            string sql = "update tc_Department set dt_Name = @dt_Name, dt_ShortName = @dt_ShortName, dt_Manager = @dt_Manager, dt_Phone = @dt_Phone, dt_Address = @dt_Address where dt_id = @dt_id";
            // The result of ExecuteCommand is discarded here, so the caller cannot tell whether
            // any row had the given dt_id.
            DBHelper.ExecuteCommand(sql, GetParameters(tc_Department));
        }

        public static IList<tc_Department> GetAllTc_Departments()
        {
            return GetTc_DepartmentsBySql("select * from tc_Department");
        }

        public static tc_Department GetTc_DepartmentByDt_id(int dt_id)
        {
            IList<tc_Department> list = GetTc_DepartmentsBySql("select * from tc_Department where dt_id = @dt_id", new SqlParameter("@dt_id", dt_id));
            // When no row matches, the method returns null; otherwise it returns the first mapped
            // object.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// This method is public and runs whatever SQL it is given, so the result set must contain
        /// every column that GetTc_Department reads.
        /// </summary>
        public static IList<tc_Department> GetTc_DepartmentsBySql(string sql, params SqlParameter[] values)
        {
            IList<tc_Department> list = new List<tc_Department>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Department(row));
            }
            return list;
        }

        private static tc_Department GetTc_Department(DataRow row)
        {
            tc_Department tc_Department = new tc_Department();
            // Each unboxing cast needs a non-null value of the matching SQL type; a DBNull in any
            // column throws InvalidCastException.
            tc_Department.Dt_id = (int)row["dt_id"];
            tc_Department.Dt_Name = (string)row["dt_Name"];
            tc_Department.Dt_ShortName = (string)row["dt_ShortName"];
            tc_Department.Dt_Manager = (string)row["dt_Manager"];
            tc_Department.Dt_Phone = (string)row["dt_Phone"];
            tc_Department.Dt_Address = (string)row["dt_Address"];
            return tc_Department;
        }

        private static SqlParameter[] GetParameters(tc_Department tc_Department)
        {
            // One array serves both statements: the insert never refers to @dt_id, while the
            // update uses it in its where clause.
            return new SqlParameter[]
            {
                new SqlParameter("@dt_id", tc_Department.Dt_id),
                new SqlParameter("@dt_Name", tc_Department.Dt_Name),
                new SqlParameter("@dt_ShortName", tc_Department.Dt_ShortName),
                new SqlParameter("@dt_Manager", tc_Department.Dt_Manager),
                new SqlParameter("@dt_Phone", tc_Department.Dt_Phone),
                new SqlParameter("@dt_Address", tc_Department.Dt_Address)
            };
        }
    }
}
