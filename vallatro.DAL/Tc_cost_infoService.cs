/*
 * Stores and reads Tc_cost_info rows keyed by id. Each row holds a cost type, an amount, a title,
 * a remark, a shop id and a time. Reads go through GetTc_cost_infosBySql and the row mapper, and
 * the insert and update share GetParameters. The insert returns the row read again by its new
 * identity, and the delete-by-id and modify methods pass on DBHelper.ExecuteCommand's result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_cost_infoService
    {
        public static Tc_cost_info AddTc_cost_info(Tc_cost_info tc_cost_info)
        {
            // The insert leaves id out so the database assigns it, and select @@IDENTITY hands the
            // new value back in the same call.
            string sql = "insert into Tc_cost_info (costtype, costmoney, title, remark, shopid, addtime) values (@costtype, @costmoney, @title, @remark, @shopid, @addtime); select @@IDENTITY";
            // Uses Convert.ToInt32 rather than a cast because @@IDENTITY arrives as a numeric
            // value.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_cost_info)).Rows[0][0]);
            return GetTc_cost_infoById(newId);
        }

        public static void DeleteTc_cost_info(Tc_cost_info tc_cost_info)
        {
            DeleteTc_cost_infoById(tc_cost_info.Id);
        }

        /// <summary>
        /// Returns ExecuteCommand's result; an id with no row deletes nothing.
        /// </summary>
        public static int DeleteTc_cost_infoById(int id)
        {
            return DBHelper.ExecuteCommand("delete from Tc_cost_info where id = @id", new SqlParameter("@id", id));
        }

        /// <summary>
        /// Overwrites all six data columns of the row matching Id and returns ExecuteCommand's
        /// result.
        /// </summary>
        public static int ModifyTc_cost_info(Tc_cost_info tc_cost_info)
        {
            string sql = "update Tc_cost_info set costtype = @costtype, costmoney = @costmoney, title = @title, remark = @remark, shopid = @shopid, addtime = @addtime where id = @id";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_cost_info));
        }

        public static IList<Tc_cost_info> GetAllTc_cost_infos()
        {
            return GetTc_cost_infosBySql("select * from Tc_cost_info");
        }

        public static Tc_cost_info GetTc_cost_infoById(int id)
        {
            IList<Tc_cost_info> list = GetTc_cost_infosBySql("select * from Tc_cost_info where id = @id", new SqlParameter("@id", id));
            // Returns null when no row has this id.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_cost_info> GetTc_cost_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_cost_info> list = new List<Tc_cost_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_cost_info(row));
            }
            return list;
        }

        private static Tc_cost_info GetTc_cost_info(DataRow row)
        {
            Tc_cost_info tc_cost_info = new Tc_cost_info();
            tc_cost_info.Id = (int)row["id"];
            tc_cost_info.Costtype = (string)row["costtype"];
            // costmoney is unboxed as decimal, unlike the double amounts in Tc_consume_info and
            // Tc_expend_info. The column must therefore be a SQL decimal or money type; a float
            // column would fail this cast.
            tc_cost_info.Costmoney = (decimal)row["costmoney"];
            tc_cost_info.Title = (string)row["title"];
            tc_cost_info.Remark = (string)row["remark"];
            tc_cost_info.Shopid = (int)row["shopid"];
            tc_cost_info.Addtime = (DateTime)row["addtime"];
            return tc_cost_info;
        }

        private static SqlParameter[] GetParameters(Tc_cost_info tc_cost_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_cost_info.Id),
                new SqlParameter("@costtype", tc_cost_info.Costtype),
                new SqlParameter("@costmoney", tc_cost_info.Costmoney),
                new SqlParameter("@title", tc_cost_info.Title),
                new SqlParameter("@remark", tc_cost_info.Remark),
                new SqlParameter("@shopid", tc_cost_info.Shopid),
                new SqlParameter("@addtime", tc_cost_info.Addtime)
            };
        }
    }
}
