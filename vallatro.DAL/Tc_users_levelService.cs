/*
 * Converts between rows of the Tc_users_level table and Tc_users_level objects through DBHelper.
 * Every read goes through one helper that runs the SQL and maps each returned DataRow. Insert and
 * update share one parameter builder. After an insert, the new row is fetched again by its
 * generated key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_levelService
    {
        public static Tc_users_level AddTc_users_level(Tc_users_level tc_users_level)
        {
            // The trailing select returns the new identity value in the first cell of the result.
            // The row is then re-read, so the caller gets the stored values and not the object it
            // passed in.
            string sql = "insert into Tc_users_level (levelName, shopid, baseMoney) values (@levelName, @shopid, @baseMoney); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_level)).Rows[0][0]);
            return GetTc_users_levelByLId(newId);
        }

        /// <summary>
        /// The row count returned by DeleteTc_users_levelByLId is dropped here.
        /// </summary>
        public static void DeleteTc_users_level(Tc_users_level tc_users_level)
        {
            DeleteTc_users_levelByLId(tc_users_level.LId);
        }

        public static int DeleteTc_users_levelByLId(int lId)
        {
            return DBHelper.ExecuteCommand("delete from Tc_users_level where lId = @lId", new SqlParameter("@lId", lId));
        }

        public static int ModifyTc_users_level(Tc_users_level tc_users_level)
        {
            // lId is only used to pick the row. Its value is never changed by this update.
            string sql = "update Tc_users_level set levelName = @levelName, shopid = @shopid, baseMoney = @baseMoney where lId = @lId";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_users_level));
        }

        public static IList<Tc_users_level> GetAllTc_users_levels()
        {
            return GetTc_users_levelsBySql("select * from Tc_users_level");
        }

        public static Tc_users_level GetTc_users_levelByLId(int lId)
        {
            IList<Tc_users_level> list = GetTc_users_levelsBySql("select * from Tc_users_level where lId = @lId", new SqlParameter("@lId", lId));
            // A missing id gives null rather than an exception.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_level> GetTc_users_levelsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_level> list = new List<Tc_users_level>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_level(row));
            }
            return list;
        }

        private static Tc_users_level GetTc_users_level(DataRow row)
        {
            Tc_users_level tc_users_level = new Tc_users_level();
            // These direct casts throw if the column is NULL or holds another type. levelName uses
            // "as", so a NULL there becomes null. baseMoney must come back as a double to unbox.
            tc_users_level.LId = (int)row["lId"];
            tc_users_level.LevelName = row["levelName"] as string;
            tc_users_level.Shopid = (int)row["shopid"];
            tc_users_level.BaseMoney = (double)row["baseMoney"];
            return tc_users_level;
        }

        private static SqlParameter[] GetParameters(Tc_users_level tc_users_level)
        {
            // Insert and update both use this array, so a column change must be made here and in
            // both SQL strings.
            return new SqlParameter[]
            {
                new SqlParameter("@lId", tc_users_level.LId),
                new SqlParameter("@levelName", tc_users_level.LevelName),
                new SqlParameter("@shopid", tc_users_level.Shopid),
                new SqlParameter("@baseMoney", tc_users_level.BaseMoney)
            };
        }
    }
}
