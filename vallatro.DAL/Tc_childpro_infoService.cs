/*
 * Stores child items in Tc_childpro_info, each with a name, a day count, a money amount, a parent
 * proid and a remark. Inserts return the stored row: the batch ends with select @@IDENTITY, and
 * the new cid is reloaded through GetTc_childpro_infoByCid. Every read passes through
 * GetTc_childpro_infosBySql and the row mapper. Every write binds the same parameter array from
 * GetParameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_childpro_infoService
    {
        public static Tc_childpro_info AddTc_childpro_info(Tc_childpro_info tc_childpro_info)
        {
            // cid is not in the column list because the database generates it. @@IDENTITY returns
            // that value as the only result cell.
            string sql = "insert into Tc_childpro_info (cname, cday, cmoney, proid, creamrk) values (@cname, @cday, @cmoney, @proid, @creamrk); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_childpro_info)).Rows[0][0]);
            // Returns the reloaded item with its new cid, or null if no row can be read back.
            return GetTc_childpro_infoByCid(newId);
        }

        public static void DeleteTc_childpro_info(Tc_childpro_info tc_childpro_info)
        {
            // Only Cid is used. A null argument throws NullReferenceException.
            DeleteTc_childpro_infoByCid(tc_childpro_info.Cid);
        }

        public static void DeleteTc_childpro_infoByCid(int cid)
        {
            DBHelper.ExecuteCommand("delete from Tc_childpro_info where cid = @cid", new SqlParameter("@cid", cid));
        }

        public static void ModifyTc_childpro_info(Tc_childpro_info tc_childpro_info)
        {
            // All five data columns, proid included, are overwritten from the object. The row is
            // chosen by cid, and the ExecuteCommand result is not returned.
            string sql = "update Tc_childpro_info set cname = @cname, cday = @cday, cmoney = @cmoney, proid = @proid, creamrk = @creamrk where cid = @cid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_childpro_info));
        }

        public static IList<Tc_childpro_info> GetAllTc_childpro_infos()
        {
            // Reads every child item regardless of proid. Nothing here filters by parent.
            return GetTc_childpro_infosBySql("select * from Tc_childpro_info");
        }

        public static Tc_childpro_info GetTc_childpro_infoByCid(int cid)
        {
            // Returns the first mapped row, or null when no item has that cid.
            IList<Tc_childpro_info> list = GetTc_childpro_infosBySql("select * from Tc_childpro_info where cid = @cid", new SqlParameter("@cid", cid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Private helper. An empty result yields an empty list, and each row must carry all six
        /// columns the mapper reads.
        /// </summary>
        private static IList<Tc_childpro_info> GetTc_childpro_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_childpro_info> list = new List<Tc_childpro_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_childpro_info(row));
            }
            return list;
        }

        private static Tc_childpro_info GetTc_childpro_info(DataRow row)
        {
            Tc_childpro_info tc_childpro_info = new Tc_childpro_info();
            tc_childpro_info.Cid = (int)row["cid"];
            tc_childpro_info.Cname = (string)row["cname"];
            tc_childpro_info.Cday = (int)row["cday"];
            // cmoney is unboxed as decimal, so the column must be a SQL decimal or money type. A
            // float column or a NULL would throw InvalidCastException.
            tc_childpro_info.Cmoney = (decimal)row["cmoney"];
            tc_childpro_info.Proid = (int)row["proid"];
            tc_childpro_info.Creamrk = (string)row["creamrk"];
            return tc_childpro_info;
        }

        private static SqlParameter[] GetParameters(Tc_childpro_info tc_childpro_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@cid", tc_childpro_info.Cid),
                new SqlParameter("@cname", tc_childpro_info.Cname),
                new SqlParameter("@cday", tc_childpro_info.Cday),
                new SqlParameter("@cmoney", tc_childpro_info.Cmoney),
                new SqlParameter("@proid", tc_childpro_info.Proid),
                new SqlParameter("@creamrk", tc_childpro_info.Creamrk)
            };
        }
    }
}
