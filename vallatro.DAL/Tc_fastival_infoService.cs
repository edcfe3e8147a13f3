/*
 * Converts between rows of the Tc_fastival_info table and Tc_fastival_info objects using static
 * methods on top of DBHelper. All reads go through GetTc_fastival_infosBySql, which runs the query
 * and turns each DataRow into an object with GetTc_fastival_info. Inserts and updates get their
 * parameters from GetParameters. AddTc_fastival_info reads the row back by its new key, so the
 * caller receives the stored values rather than its own object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_fastival_infoService
    {
        public static Tc_fastival_info AddTc_fastival_info(Tc_fastival_info tc_fastival_info)
        {
            string sql = "insert into Tc_fastival_info (festivalname, fStime, fetime, fnum, shopid) values (@festivalname, @fStime, @fetime, @fnum, @shopid); select @@IDENTITY";
            // The insert and the identity select run as one batch, so the single cell returned
            // holds the key the database gave this row. @@IDENTITY is numeric rather than int,
            // which is why Convert.ToInt32 is used instead of a cast.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_fastival_info)).Rows[0][0]);
            return GetTc_fastival_infoByFastivalid(newId);
        }

        public static void DeleteTc_fastival_info(Tc_fastival_info tc_fastival_info)
        {
            DeleteTc_fastival_infoByFastivalid(tc_fastival_info.Fastivalid);
        }

        public static void DeleteTc_fastival_infoByFastivalid(int fastivalid)
        {
            DBHelper.ExecuteCommand("delete from Tc_fastival_info where fastivalid = @fastivalid", new SqlParameter("@fastivalid", fastivalid));
        }

        public static void ModifyTc_fastival_info(Tc_fastival_info tc_fastival_info)
        {
            // The row is found by Fastivalid, so that field must hold a stored key. Every other
            // column is overwritten from the object, including any the caller left at default
            // values.
            string sql = "update Tc_fastival_info set festivalname = @festivalname, fStime = @fStime, fetime = @fetime, fnum = @fnum, shopid = @shopid where fastivalid = @fastivalid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_fastival_info));
        }

        public static IList<Tc_fastival_info> GetAllTc_fastival_infos()
        {
            return GetTc_fastival_infosBySql("select * from Tc_fastival_info");
        }

        public static Tc_fastival_info GetTc_fastival_infoByFastivalid(int fastivalid)
        {
            IList<Tc_fastival_info> list = GetTc_fastival_infosBySql("select * from Tc_fastival_info where fastivalid = @fastivalid", new SqlParameter("@fastivalid", fastivalid));
            // When no row matches, the method returns null rather than throwing.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_fastival_info> GetTc_fastival_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_fastival_info> list = new List<Tc_fastival_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_fastival_info(row));
            }
            return list;
        }

        private static Tc_fastival_info GetTc_fastival_info(DataRow row)
        {
            Tc_fastival_info tc_fastival_info = new Tc_fastival_info();
            // Each cast needs the column to be non-null and of exactly this type. A NULL in any
            // mapped column throws here.
            tc_fastival_info.Fastivalid = (int)row["fastivalid"];
            tc_fastival_info.Festivalname = (string)row["festivalname"];
            tc_fastival_info.FStime = (DateTime)row["fStime"];
            tc_fastival_info.Fetime = (DateTime)row["fetime"];
            tc_fastival_info.Fnum = (int)row["fnum"];
            tc_fastival_info.Shopid = (int)row["shopid"];
            return tc_fastival_info;
        }

        private static SqlParameter[] GetParameters(Tc_fastival_info tc_fastival_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@fastivalid", tc_fastival_info.Fastivalid),
                new SqlParameter("@festivalname", tc_fastival_info.Festivalname),
                new SqlParameter("@fStime", tc_fastival_info.FStime),
                new SqlParameter("@fetime", tc_fastival_info.Fetime),
                new SqlParameter("@fnum", tc_fastival_info.Fnum),
                new SqlParameter("@shopid", tc_fastival_info.Shopid)
            };
        }
    }
}
