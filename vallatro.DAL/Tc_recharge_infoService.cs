/*
 * Stores Tc_recharge_info records and reads them back by id, by cardIndex, or by shop and day
 * range. Insert text comes from GetSql_Sqlparameter, which also returns the parameters through a
 * ref argument. AddTc_recharge_info appends the identity select to that text before running it.
 * Model reads go through GetTc_recharge_infosBySql and GetTc_recharge_info, while GetBySome
 * returns a raw DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_recharge_infoService
    {
        public static Tc_recharge_info AddTc_recharge_info(Tc_recharge_info tc_recharge_info)
        {
            SqlParameter[] para = null;
            string sql = GetSql_Sqlparameter(tc_recharge_info, ref para) + "; select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, para).Rows[0][0]);
            return GetTc_recharge_infoByReId(newId);
        }

        public static void DeleteTc_recharge_info(Tc_recharge_info tc_recharge_info)
        {
            DeleteTc_recharge_infoByReId(tc_recharge_info.ReId);
        }

        public static void DeleteTc_recharge_infoByReId(int reId)
        {
            DBHelper.ExecuteCommand("delete from Tc_recharge_info where reId = @reId", new SqlParameter("@reId", reId));
        }

        /// <summary>
        /// Replaces all twelve data columns of the row keyed by ReId with the model's values.
        /// </summary>
        public static void ModifyTc_recharge_info(Tc_recharge_info tc_recharge_info)
        {
            string sql = "update Tc_recharge_info set cardIndex = @cardIndex, recZhi = @recZhi, recCi = @recCi, recXuKa = @recXuKa, recSJ = @recSJ, recDate = @recDate, recXuTime = @recXuTime, sumPay = @sumPay, shopId = @shopId, serverUser = @serverUser, moneyType = @moneyType, chongci = @chongci where reId = @reId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_recharge_info));
        }

        /// <summary>
        /// Fills para and returns insert text with no trailing statement. reId is not in the column
        /// list, so the model's ReId does not reach the new row.
        /// </summary>
        public static string GetSql_Sqlparameter(Tc_recharge_info tc_recharge_info, ref SqlParameter[] para)
        {
            para = GetParameters(tc_recharge_info);
            return "insert into Tc_recharge_info (cardIndex, recZhi, recCi, recXuKa, recSJ, recDate, recXuTime, sumPay, shopId, serverUser, moneyType, chongci) values (@cardIndex, @recZhi, @recCi, @recXuKa, @recSJ, @recDate, @recXuTime, @sumPay, @shopId, @serverUser, @moneyType, @chongci)";
        }

        /// <summary>
        /// Style 120 turns each datetime into yyyy-mm-dd text, and its first ten characters hold
        /// the date alone. The between therefore compares calendar days inclusively and ignores the
        /// time of day, so a record made late on recEnd's day is still included. Text comparison
        /// works because that format sorts in the same order as the dates. Rows come back oldest
        /// first.
        /// </summary>
        public static DataTable GetBySome(int shopId, DateTime recStart, DateTime recEnd)
        {
            string sql = "select * from Tc_recharge_info where shopId = @shopId and convert(varchar(10), recDate, 120) between convert(varchar(10), @recStart, 120) and convert(varchar(10), @recEnd, 120) order by recDate";
            return DBHelper.GetDataSet(sql, new SqlParameter("@shopId", shopId), new SqlParameter("@recStart", recStart), new SqlParameter("@recEnd", recEnd));
        }

        /// <summary>
        /// Returns all records for one card, ordered by recDate ascending.
        /// </summary>
        public static IList<Tc_recharge_info> GetByCardIndex(string cardIndex)
        {
            return GetTc_recharge_infosBySql("select * from Tc_recharge_info where cardIndex = @cardIndex order by recDate", new SqlParameter("@cardIndex", cardIndex));
        }

        public static IList<Tc_recharge_info> GetAllTc_recharge_infos()
        {
            return GetTc_recharge_infosBySql("select * from Tc_recharge_info");
        }

        public static Tc_recharge_info GetTc_recharge_infoByReId(int reId)
        {
            IList<Tc_recharge_info> list = GetTc_recharge_infosBySql("select * from Tc_recharge_info where reId = @reId", new SqlParameter("@reId", reId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Queries must return every column GetTc_recharge_info reads.
        /// </summary>
        private static IList<Tc_recharge_info> GetTc_recharge_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_recharge_info> list = new List<Tc_recharge_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_recharge_info(row));
            }
            return list;
        }

        /// <summary>
        /// recDate must be a datetime, sumPay a float and chongci an int. Every column except
        /// serverUser must be non-NULL, since only serverUser is read with as.
        /// </summary>
        private static Tc_recharge_info GetTc_recharge_info(DataRow row)
        {
            Tc_recharge_info tc_recharge_info = new Tc_recharge_info();
            tc_recharge_info.ReId = (int)row["reId"];
            tc_recharge_info.CardIndex = (string)row["cardIndex"];
            tc_recharge_info.RecZhi = (string)row["recZhi"];
            tc_recharge_info.RecCi = (string)row["recCi"];
            tc_recharge_info.RecXuKa = (string)row["recXuKa"];
            tc_recharge_info.RecSJ = (string)row["recSJ"];
            tc_recharge_info.RecDate = (DateTime)row["recDate"];
            tc_recharge_info.RecXuTime = (string)row["recXuTime"];
            tc_recharge_info.SumPay = (double)row["sumPay"];
            tc_recharge_info.ShopId = (int)row["shopId"];
            tc_recharge_info.ServerUser = row["serverUser"] as string;
            tc_recharge_info.MoneyType = (string)row["moneyType"];
            tc_recharge_info.Chongci = (int)row["chongci"];
            return tc_recharge_info;
        }

        private static SqlParameter[] GetParameters(Tc_recharge_info tc_recharge_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@reId", tc_recharge_info.ReId),
                new SqlParameter("@cardIndex", tc_recharge_info.CardIndex),
                new SqlParameter("@recZhi", tc_recharge_info.RecZhi),
                new SqlParameter("@recCi", tc_recharge_info.RecCi),
                new SqlParameter("@recXuKa", tc_recharge_info.RecXuKa),
                new SqlParameter("@recSJ", tc_recharge_info.RecSJ),
                new SqlParameter("@recDate", tc_recharge_info.RecDate),
                new SqlParameter("@recXuTime", tc_recharge_info.RecXuTime),
                new SqlParameter("@sumPay", tc_recharge_info.SumPay),
                new SqlParameter("@shopId", tc_recharge_info.ShopId),
                new SqlParameter("@serverUser", tc_recharge_info.ServerUser),
                new SqlParameter("@moneyType", tc_recharge_info.MoneyType),
                new SqlParameter("@chongci", tc_recharge_info.Chongci)
            };
        }
    }
}
