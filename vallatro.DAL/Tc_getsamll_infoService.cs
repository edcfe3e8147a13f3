/*
 * Provides persistence for Tc_getsamll_info rows through DBHelper. Rows can be looked up by id or
 * by shopid, and reads share GetTc_getsamll_infosBySql and the row mapper GetTc_getsamll_info.
 * Insert and update take their bound values from GetParameters. The add method hands back the
 * record re-read by the identity produced during the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_getsamll_infoService
    {
        public static Tc_getsamll_info AddTc_getsamll_info(Tc_getsamll_info tc_getsamll_info)
        {
            // id is left for the database to assign, and the select at the end of the batch
            // returns it.
            string sql = "insert into Tc_getsamll_info (samllstart, samllend, numone, numtwo, shopid) values (@samllstart, @samllend, @numone, @numtwo, @shopid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_getsamll_info)).Rows[0][0]);
            return GetTc_getsamll_infoById(newId);
        }

        public static void DeleteTc_getsamll_info(Tc_getsamll_info tc_getsamll_info)
        {
            // Only Id matters for removal.
            DeleteTc_getsamll_infoById(tc_getsamll_info.Id);
        }

        public static void DeleteTc_getsamll_infoById(int id)
        {
            // Unlike the update, this delete does not return the count from ExecuteCommand.
            DBHelper.ExecuteCommand("delete from Tc_getsamll_info where id = @id", new SqlParameter("@id", id));
        }

        public static int ModifyTc_getsamll_info(Tc_getsamll_info tc_getsamll_info)
        {
            string sql = "update Tc_getsamll_info set samllstart = @samllstart, samllend = @samllend, numone = @numone, numtwo = @numtwo, shopid = @shopid where id = @id";
            // Because the update matches on id, the object must carry a stored id. The int from
            // ExecuteCommand is passed back to the caller.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_getsamll_info));
        }

        public static IList<Tc_getsamll_info> GetAllTc_getsamll_infos()
        {
            return GetTc_getsamll_infosBySql("select * from Tc_getsamll_info");
        }

        public static Tc_getsamll_info GetTc_getsamll_infoById(int id)
        {
            IList<Tc_getsamll_info> list = GetTc_getsamll_infosBySql("select * from Tc_getsamll_info where id = @id", new SqlParameter("@id", id));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Treats shopid as naming at most one row. If several rows share a shop, the first in the
        /// unordered result is returned, so which one comes back is not fixed.
        /// </summary>
        public static Tc_getsamll_info GetByShopId(int shopId)
        {
            IList<Tc_getsamll_info> list = GetTc_getsamll_infosBySql("select * from Tc_getsamll_info where shopid = @shopid", new SqlParameter("@shopid", shopId));
            // A shop with no row gives null.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_getsamll_info> GetTc_getsamll_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_getsamll_info> list = new List<Tc_getsamll_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_getsamll_info(row));
            }
            return list;
        }

        private static Tc_getsamll_info GetTc_getsamll_info(DataRow row)
        {
            Tc_getsamll_info tc_getsamll_info = new Tc_getsamll_info();
            tc_getsamll_info.Id = (int)row["id"];
            // Samllstart, Samllend, Numone and Numtwo are all read as strings. Converting them to
            // other types is up to the callers.
            tc_getsamll_info.Samllstart = (string)row["samllstart"];
            tc_getsamll_info.Samllend = (string)row["samllend"];
            tc_getsamll_info.Numone = (string)row["numone"];
            tc_getsamll_info.Numtwo = (string)row["numtwo"];
            tc_getsamll_info.Shopid = (int)row["shopid"];
            return tc_getsamll_info;
        }

        private static SqlParameter[] GetParameters(Tc_getsamll_info tc_getsamll_info)
        {
            // The same array binds both statements. The insert leaves @id unused, while the update
            // uses it in its where clause.
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_getsamll_info.Id),
                new SqlParameter("@samllstart", tc_getsamll_info.Samllstart),
                new SqlParameter("@samllend", tc_getsamll_info.Samllend),
                new SqlParameter("@numone", tc_getsamll_info.Numone),
                new SqlParameter("@numtwo", tc_getsamll_info.Numtwo),
                new SqlParameter("@shopid", tc_getsamll_info.Shopid)
            };
        }
    }
}
