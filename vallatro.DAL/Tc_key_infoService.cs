/*
 * Keeps key records in the Tc_key_info table, each tied to a card id and a shop. Public methods
 * build parameterized SQL for DBHelper. GetParameters feeds inserts and updates, and reads run
 * through GetTc_key_infosBySql, which maps rows via GetTc_key_info. Unlike the other services'
 * update methods, ModifyTc_key_info passes back the integer that DBHelper.ExecuteCommand returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_key_infoService
    {
        /// <summary>
        /// The card index is matched against the Cardid column, and the first returned row wins.
        /// With no order by, the choice among several rows for one card is left to SQL Server, and
        /// no match gives null.
        /// </summary>
        public static Tc_key_info GetByCardIndex(string cardIndex)
        {
            IList<Tc_key_info> list = GetTc_key_infosBySql("select * from Tc_key_info where Cardid = @Cardid", new SqlParameter("@Cardid", cardIndex));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_key_info AddTc_key_info(Tc_key_info tc_key_info)
        {
            string sql = "insert into Tc_key_info (Keyno, Keystate, Cardid, Shopid, Keyfaceno) values (@Keyno, @Keystate, @Cardid, @Shopid, @Keyfaceno); select @@IDENTITY";
            // @@IDENTITY is numeric, hence Convert.ToInt32. The row is then reloaded so the
            // returned object carries the new Keyid.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_key_info)).Rows[0][0]);
            return GetTc_key_infoByKeyid(newId);
        }

        public static void DeleteTc_key_info(Tc_key_info tc_key_info)
        {
            DeleteTc_key_infoByKeyid(tc_key_info.Keyid);
        }

        public static void DeleteTc_key_infoByKeyid(int keyid)
        {
            DBHelper.ExecuteCommand("delete from Tc_key_info where Keyid = @Keyid", new SqlParameter("@Keyid", keyid));
        }

        public static int ModifyTc_key_info(Tc_key_info tc_key_info)
        {
            string sql = "update Tc_key_info set Keyno = @Keyno, Keystate = @Keystate, Cardid = @Cardid, Shopid = @Shopid, Keyfaceno = @Keyfaceno where Keyid = @Keyid";
            // The caller receives whatever DBHelper.ExecuteCommand returns for this update,
            // unchanged.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_key_info));
        }

        /// <summary>
        /// Only keys whose Shopid equals the given shop.
        /// </summary>
        public static IList<Tc_key_info> GetAllTc_key_infos(int shopid)
        {
            return GetTc_key_infosBySql("select * from Tc_key_info where Shopid = @Shopid", new SqlParameter("@Shopid", shopid));
        }

        public static Tc_key_info GetTc_key_infoByKeyid(int keyid)
        {
            IList<Tc_key_info> list = GetTc_key_infosBySql("select * from Tc_key_info where Keyid = @Keyid", new SqlParameter("@Keyid", keyid));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_key_info> GetTc_key_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_key_info> list = new List<Tc_key_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_key_info(row));
            }
            return list;
        }

        /// <summary>
        /// Keyno, Cardid and Keyfaceno are read as strings and Keystate as int, and a NULL in any
        /// of them makes the cast throw.
        /// </summary>
        private static Tc_key_info GetTc_key_info(DataRow row)
        {
            Tc_key_info tc_key_info = new Tc_key_info();
            tc_key_info.Keyid = (int)row["Keyid"];
            tc_key_info.Keyno = (string)row["Keyno"];
            tc_key_info.Keystate = (int)row["Keystate"];
            tc_key_info.Cardid = (string)row["Cardid"];
            tc_key_info.Shopid = (int)row["Shopid"];
            tc_key_info.Keyfaceno = (string)row["Keyfaceno"];
            return tc_key_info;
        }

        private static SqlParameter[] GetParameters(Tc_key_info tc_key_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@Keyid", tc_key_info.Keyid),
                new SqlParameter("@Keyno", tc_key_info.Keyno),
                new SqlParameter("@Keystate", tc_key_info.Keystate),
                new SqlParameter("@Cardid", tc_key_info.Cardid),
                new SqlParameter("@Shopid", tc_key_info.Shopid),
                new SqlParameter("@Keyfaceno", tc_key_info.Keyfaceno)
            };
        }
    }
}
