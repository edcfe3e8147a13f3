/*
 * Stores Tc_dobusiness_info rows keyed by id, each holding four integer columns (stime, etime,
 * ytime, ycut), two string columns (upcolors, downcolors) and a shopid. Reads run through
 * GetTc_dobusiness_infosBySql and the mapper. The insert and update take their values from
 * GetParameters, and the insert returns the row read again by its new identity. Delete-by-id and
 * modify return DBHelper.ExecuteCommand's result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_dobusiness_infoService
    {
        public static Tc_dobusiness_info AddTc_dobusiness_info(Tc_dobusiness_info tc_dobusiness_info)
        {
            // id is assigned by the database, and select @@IDENTITY returns it in the same call.
            string sql = "insert into Tc_dobusiness_info (stime, etime, ytime, ycut, upcolors, downcolors, shopid) values (@stime, @etime, @ytime, @ycut, @upcolors, @downcolors, @shopid); select @@IDENTITY";
            // Convert.ToInt32 copes with the numeric type @@IDENTITY returns.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_dobusiness_info)).Rows[0][0]);
            return GetTc_dobusiness_infoById(newId);
        }

        public static void DeleteTc_dobusiness_info(Tc_dobusiness_info tc_dobusiness_info)
        {
            DeleteTc_dobusiness_infoById(tc_dobusiness_info.Id);
        }

        /// <summary>
        /// Returns ExecuteCommand's result; an id with no row deletes nothing.
        /// </summary>
        public static int DeleteTc_dobusiness_infoById(int id)
        {
            return DBHelper.ExecuteCommand("delete from Tc_dobusiness_info where id = @id", new SqlParameter("@id", id));
        }

        /// <summary>
        /// Overwrites every column of the row matching Id, shopid included, and returns
        /// ExecuteCommand's result.
        /// </summary>
        public static int ModifyTc_dobusiness_info(Tc_dobusiness_info tc_dobusiness_info)
        {
            string sql = "update Tc_dobusiness_info set stime = @stime, etime = @etime, ytime = @ytime, ycut = @ycut, upcolors = @upcolors, downcolors = @downcolors, shopid = @shopid where id = @id";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_dobusiness_info));
        }

        public static IList<Tc_dobusiness_info> GetAllTc_dobusiness_infos()
        {
            // Has no shop filter, so rows for every shopid come back in server order.
            return GetTc_dobusiness_infosBySql("select * from Tc_dobusiness_info");
        }

        public static Tc_dobusiness_info GetTc_dobusiness_infoById(int id)
        {
            IList<Tc_dobusiness_info> list = GetTc_dobusiness_infosBySql("select * from Tc_dobusiness_info where id = @id", new SqlParameter("@id", id));
            // Returns null when no row has this id.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_dobusiness_info> GetTc_dobusiness_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_dobusiness_info> list = new List<Tc_dobusiness_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_dobusiness_info(row));
            }
            return list;
        }

        /// <summary>
        /// stime, etime, ytime and ycut are unboxed as int, so those columns must be SQL int. A
        /// smallint or bigint column, or a NULL, would make the cast throw.
        /// </summary>
        private static Tc_dobusiness_info GetTc_dobusiness_info(DataRow row)
        {
            Tc_dobusiness_info tc_dobusiness_info = new Tc_dobusiness_info();
            tc_dobusiness_info.Id = (int)row["id"];
            tc_dobusiness_info.Stime = (int)row["stime"];
            tc_dobusiness_info.Etime = (int)row["etime"];
            tc_dobusiness_info.Ytime = (int)row["ytime"];
            tc_dobusiness_info.Ycut = (int)row["ycut"];
            tc_dobusiness_info.Upcolors = (string)row["upcolors"];
            tc_dobusiness_info.Downcolors = (string)row["downcolors"];
            tc_dobusiness_info.Shopid = (int)row["shopid"];
            return tc_dobusiness_info;
        }

        private static SqlParameter[] GetParameters(Tc_dobusiness_info tc_dobusiness_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_dobusiness_info.Id),
                new SqlParameter("@stime", tc_dobusiness_info.Stime),
                new SqlParameter("@etime", tc_dobusiness_info.Etime),
                new SqlParameter("@ytime", tc_dobusiness_info.Ytime),
                new SqlParameter("@ycut", tc_dobusiness_info.Ycut),
                new SqlParameter("@upcolors", tc_dobusiness_info.Upcolors),
                new SqlParameter("@downcolors", tc_dobusiness_info.Downcolors),
                new SqlParameter("@shopid", tc_dobusiness_info.Shopid)
            };
        }
    }
}
