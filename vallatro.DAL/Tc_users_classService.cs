/*
 * Persists Tc_users_class rows; each row links a user (uId) to a className and a typeId, with a
 * remark. GetTc_users_classesBySql runs a select and maps each row through GetTc_users_class. The
 * public lookups are thin wrappers over it. Insert and update draw from one parameter array, in
 * which cId is the update key and the insert leaves it unused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_classService
    {
        public static Tc_users_class AddTc_users_class(Tc_users_class tc_users_class)
        {
            string sql = "insert into Tc_users_class (uId, className, typeId, remark) values (@uId, @className, @typeId, @remark); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_class)).Rows[0][0]);
            return GetTc_users_classByCId(newId);
        }

        public static void DeleteTc_users_class(Tc_users_class tc_users_class)
        {
            DeleteTc_users_classByCId(tc_users_class.CId);
        }

        public static void DeleteTc_users_classByCId(int cId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_class where cId = @cId", new SqlParameter("@cId", cId));
        }

        /// <summary>
        /// The update matches on CId, and uId, className, typeId and remark are all overwritten
        /// from the object.
        /// </summary>
        public static void ModifyTc_users_class(Tc_users_class tc_users_class)
        {
            string sql = "update Tc_users_class set uId = @uId, className = @className, typeId = @typeId, remark = @remark where cId = @cId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_class));
        }

        /// <summary>
        /// No filter is applied, so this loads every class row of every user.
        /// </summary>
        public static IList<Tc_users_class> GetAllTc_users_classes()
        {
            return GetTc_users_classesBySql("select * from Tc_users_class");
        }

        /// <summary>
        /// Returns null when no row has this cId.
        /// </summary>
        public static Tc_users_class GetTc_users_classByCId(int cId)
        {
            IList<Tc_users_class> list = GetTc_users_classesBySql("select * from Tc_users_class where cId = @cId", new SqlParameter("@cId", cId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_class> GetTc_users_classesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_class> list = new List<Tc_users_class>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_class(row));
            }
            return list;
        }

        /// <summary>
        /// remark is cast to string, so a NULL remark throws instead of giving an empty value. The
        /// same holds for every other column here, and uId and typeId must be int columns.
        /// </summary>
        private static Tc_users_class GetTc_users_class(DataRow row)
        {
            Tc_users_class tc_users_class = new Tc_users_class();
            tc_users_class.CId = (int)row["cId"];
            tc_users_class.UId = (int)row["uId"];
            tc_users_class.ClassName = (string)row["className"];
            tc_users_class.TypeId = (int)row["typeId"];
            tc_users_class.Remark = (string)row["remark"];
            return tc_users_class;
        }

        private static SqlParameter[] GetParameters(Tc_users_class tc_users_class)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@cId", tc_users_class.CId),
                new SqlParameter("@uId", tc_users_class.UId),
                new SqlParameter("@className", tc_users_class.ClassName),
                new SqlParameter("@typeId", tc_users_class.TypeId),
                new SqlParameter("@remark", tc_users_class.Remark)
            };
        }
    }
}
