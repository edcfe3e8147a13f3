/*
 * Maps the Tc_users_auth table, keyed by authId, to Tc_users_auth objects and back. Queries go
 * through GetTc_users_authesBySql, which turns each row into an object with GetTc_users_auth.
 * Inserts and updates both take their values from the array that GetParameters builds. The list
 * read is limited to one shop through the shopid column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_authService
    {
        public static Tc_users_auth AddTc_users_auth(Tc_users_auth tc_users_auth)
        {
            string sql = "insert into Tc_users_auth (name, shopid) values (@name, @shopid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_auth)).Rows[0][0]);
            return GetTc_users_authByAuthId(newId);
        }

        public static void DeleteTc_users_auth(Tc_users_auth tc_users_auth)
        {
            DeleteTc_users_authByAuthId(tc_users_auth.AuthId);
        }

        public static void DeleteTc_users_authByAuthId(int authId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_auth where authId = @authId", new SqlParameter("@authId", authId));
        }

        /// <summary>
        /// The update matches on AuthId, so the object must carry the key of an existing row. Both
        /// name and shopid are overwritten from the object, even if only one of them changed.
        /// </summary>
        public static void ModifyTc_users_auth(Tc_users_auth tc_users_auth)
        {
            string sql = "update Tc_users_auth set name = @name, shopid = @shopid where authId = @authId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_auth));
        }

        public static IList<Tc_users_auth> GetAllTc_users_authes(int shopid)
        {
            return GetTc_users_authesBySql("select * from Tc_users_auth where shopid = @shopid", new SqlParameter("@shopid", shopid));
        }

        /// <summary>
        /// Returns null when no row has this authId.
        /// </summary>
        public static Tc_users_auth GetTc_users_authByAuthId(int authId)
        {
            IList<Tc_users_auth> list = GetTc_users_authesBySql("select * from Tc_users_auth where authId = @authId", new SqlParameter("@authId", authId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_auth> GetTc_users_authesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_auth> list = new List<Tc_users_auth>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_auth(row));
            }
            return list;
        }

        /// <summary>
        /// Column names must match exactly. A NULL in name or shopid makes the cast throw instead
        /// of giving a default value.
        /// </summary>
        private static Tc_users_auth GetTc_users_auth(DataRow row)
        {
            Tc_users_auth tc_users_auth = new Tc_users_auth();
            tc_users_auth.AuthId = (int)row["authId"];
            tc_users_auth.Name = (string)row["name"];
            tc_users_auth.Shopid = (int)row["shopid"];
            return tc_users_auth;
        }

        private static SqlParameter[] GetParameters(Tc_users_auth tc_users_auth)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@authId", tc_users_auth.AuthId),
                new SqlParameter("@name", tc_users_auth.Name),
                new SqlParameter("@shopid", tc_users_auth.Shopid)
            };
        }
    }
}
