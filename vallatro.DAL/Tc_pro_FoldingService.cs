/*
 * Maps the Tc_pro_Folding table, keyed by timeValueId, to Tc_pro_Folding objects through DBHelper.
 * Insert and update bind from GetParameters. Lookups go through GetTc_pro_FoldingsBySql and the
 * GetTc_pro_Folding mapper. Insert uses select @@IDENTITY to learn the new timeValueId and reloads
 * that row. Delete and modify here return nothing, so callers cannot tell from them whether a row
 * was affected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_pro_FoldingService
    {
        public static Tc_pro_Folding AddTc_pro_Folding(Tc_pro_Folding tc_pro_Folding)
        {
            string sql = "insert into Tc_pro_Folding (startMoney, startTime, maxTimeSemi, maxTimeWhole, isPrecise, tiemsetupid, shopId) values (@startMoney, @startTime, @maxTimeSemi, @maxTimeWhole, @isPrecise, @tiemsetupid, @shopId); select @@IDENTITY";
            // The numeric @@IDENTITY in the first cell becomes the timeValueId used to reload the
            // insert.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_pro_Folding)).Rows[0][0]);
            return GetTc_pro_FoldingByTimeValueId(newId);
        }

        public static void DeleteTc_pro_Folding(Tc_pro_Folding tc_pro_Folding)
        {
            // Only TimeValueId is used. A null object throws NullReferenceException.
            DeleteTc_pro_FoldingByTimeValueId(tc_pro_Folding.TimeValueId);
        }

        public static void DeleteTc_pro_FoldingByTimeValueId(int timeValueId)
        {
            // The command's result is discarded, so an unknown key goes unnoticed by the caller.
            DBHelper.ExecuteCommand("delete from Tc_pro_Folding where timeValueId = @timeValueId", new SqlParameter("@timeValueId", timeValueId));
        }

        public static void ModifyTc_pro_Folding(Tc_pro_Folding tc_pro_Folding)
        {
            // The row is matched by the object's TimeValueId, and every other column is
            // overwritten from the object.
            string sql = "update Tc_pro_Folding set startMoney = @startMoney, startTime = @startTime, maxTimeSemi = @maxTimeSemi, maxTimeWhole = @maxTimeWhole, isPrecise = @isPrecise, tiemsetupid = @tiemsetupid, shopId = @shopId where timeValueId = @timeValueId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_pro_Folding));
        }

        public static IList<Tc_pro_Folding> GetAllTc_pro_Foldings()
        {
            return GetTc_pro_FoldingsBySql("select * from Tc_pro_Folding");
        }

        public static Tc_pro_Folding GetTc_pro_FoldingByTimeValueId(int timeValueId)
        {
            IList<Tc_pro_Folding> list = GetTc_pro_FoldingsBySql("select * from Tc_pro_Folding where timeValueId = @timeValueId", new SqlParameter("@timeValueId", timeValueId));
            // Returns null if no row has this timeValueId; otherwise the first row.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_pro_Folding> GetTc_pro_FoldingsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_pro_Folding> list = new List<Tc_pro_Folding>();
            // One object per result row; an empty result gives an empty list.
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_pro_Folding(row));
            }
            return list;
        }

        private static Tc_pro_Folding GetTc_pro_Folding(DataRow row)
        {
            // isPrecise must be stored as a bit so that it unboxes to bool. startMoney and the
            // time columns must be int. A NULL in any of them throws InvalidCastException.
            Tc_pro_Folding tc_pro_Folding = new Tc_pro_Folding();
            tc_pro_Folding.TimeValueId = (int)row["timeValueId"];
            tc_pro_Folding.StartMoney = (int)row["startMoney"];
            tc_pro_Folding.StartTime = (int)row["startTime"];
            tc_pro_Folding.MaxTimeSemi = (int)row["maxTimeSemi"];
            tc_pro_Folding.MaxTimeWhole = (int)row["maxTimeWhole"];
            tc_pro_Folding.IsPrecise = (bool)row["isPrecise"];
            tc_pro_Folding.Tiemsetupid = (int)row["tiemsetupid"];
            tc_pro_Folding.ShopId = (int)row["shopId"];
            return tc_pro_Folding;
        }

        private static SqlParameter[] GetParameters(Tc_pro_Folding tc_pro_Folding)
        {
            // @timeValueId is bound every time for the update's where clause. The insert does not
            // reference it.
            return new SqlParameter[]
            {
                new SqlParameter("@timeValueId", tc_pro_Folding.TimeValueId),
                new SqlParameter("@startMoney", tc_pro_Folding.StartMoney),
                new SqlParameter("@startTime", tc_pro_Folding.StartTime),
                new SqlParameter("@maxTimeSemi", tc_pro_Folding.MaxTimeSemi),
                new SqlParameter("@maxTimeWhole", tc_pro_Folding.MaxTimeWhole),
                new SqlParameter("@isPrecise", tc_pro_Folding.IsPrecise),
                new SqlParameter("@tiemsetupid", tc_pro_Folding.Tiemsetupid),
                new SqlParameter("@shopId", tc_pro_Folding.ShopId)
            };
        }
    }
}
