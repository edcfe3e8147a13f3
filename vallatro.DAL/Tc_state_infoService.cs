/*
 * Reads and writes rows of the Tc_state_info table through DBHelper, turning each row into a
 * Tc_state_info object and back. Every public read passes its query to GetTc_state_infosBySql,
 * which maps each DataRow with GetTc_state_info. Both writes take their values from the one array
 * that GetParameters builds. Adding a row inserts it and then reloads it by its new key, so
 * callers get the stored row back. Lists are limited to one shop through the shopid column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_state_infoService
    {
        public static Tc_state_info AddTc_state_info(Tc_state_info tc_state_info)
        {
            string sql = "insert into Tc_state_info (statename, explain, shopid) values (@statename, @explain, @shopid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_state_info)).Rows[0][0]);
            return GetTc_state_infoById(newId);
        }

        public static void DeleteTc_state_info(Tc_state_info tc_state_info)
        {
            DeleteTc_state_infoById(tc_state_info.Id);
        }

        public static void DeleteTc_state_infoById(int id)
        {
            DBHelper.ExecuteCommand("delete from Tc_state_info where id = @id", new SqlParameter("@id", id));
        }

        public static void ModifyTc_state_info(Tc_state_info tc_state_info)
        {
            string sql = "update Tc_state_info set statename = @statename, explain = @explain, shopid = @shopid where id = @id";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_state_info));
        }

        public static IList<Tc_state_info> GetAllTc_state_infos(int shopid)
        {
            return GetTc_state_infosBySql("select * from Tc_state_info where shopid = @shopid", new SqlParameter("@shopid", shopid));
        }

        /// <summary>
        /// Returns null, rather than throwing, when no row has this id.
        /// </summary>
        public static Tc_state_info GetTc_state_infoById(int id)
        {
            IList<Tc_state_info> list = GetTc_state_infosBySql("select * from Tc_state_info where id = @id", new SqlParameter("@id", id));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_state_info> GetTc_state_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_state_info> list = new List<Tc_state_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_state_info(row));
            }
            return list;
        }

        /// <summary>
        /// Each cast needs its column to hold exactly that type. A NULL in any column comes back as
        /// DBNull, and the cast then throws InvalidCastException.
        /// </summary>
        private static Tc_state_info GetTc_state_info(DataRow row)
        {
            Tc_state_info tc_state_info = new Tc_state_info();
            tc_state_info.Id = (int)row["id"];
            tc_state_info.Statename = (string)row["statename"];
            tc_state_info.Explain = (string)row["explain"];
            tc_state_info.Shopid = (int)row["shopid"];
            return tc_state_info;
        }

        private static SqlParameter[] GetParameters(Tc_state_info tc_state_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_state_info.Id),
                new SqlParameter("@statename", tc_state_info.Statename),
                new SqlParameter("@explain", tc_state_info.Explain),
                new SqlParameter("@shopid", tc_state_info.Shopid)
            };
        }
    }
}
