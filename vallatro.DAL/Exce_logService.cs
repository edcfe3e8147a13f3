/*
 * Stores, changes and reads exception log rows in the Exce_log table through DBHelper, mapping
 * each row to an Exce_log object column by column. Insert and update build their parameters from
 * one shared helper, and every read goes through one method that runs a query and maps each result
 * row. Adding returns the row as read back by its new key, so the caller sees the stored values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Exce_logService
    {
        public static Exce_log AddExce_log(Exce_log exce_log)
        {
            string sql = "insert into Exce_log (err_addTime, errorCode, errorMsg, errorSource, errorStackTrace, err_Shop, err_text, err_text1, err_text2) values (@err_addTime, @errorCode, @errorMsg, @errorSource, @errorStackTrace, @err_Shop, @err_text, @err_text1, @err_text2); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(exce_log)).Rows[0][0]);
            return GetExce_logByEId(newId);
        }

        /// <summary>
        /// Only EId decides which row is removed; the object's other fields play no part.
        /// </summary>
        public static void DeleteExce_log(Exce_log exce_log)
        {
            DeleteExce_logByEId(exce_log.EId);
        }

        public static void DeleteExce_logByEId(int eId)
        {
            DBHelper.ExecuteCommand("delete from Exce_log where eId = @eId", new SqlParameter("@eId", eId));
        }

        /// <summary>
        /// Every column is overwritten from the object where eId equals its EId; an EId with no
        /// matching row changes nothing.
        /// </summary>
        public static void ModifyExce_log(Exce_log exce_log)
        {
            string sql = "update Exce_log set err_addTime = @err_addTime, errorCode = @errorCode, errorMsg = @errorMsg, errorSource = @errorSource, errorStackTrace = @errorStackTrace, err_Shop = @err_Shop, err_text = @err_text, err_text1 = @err_text1, err_text2 = @err_text2 where eId = @eId";
            DBHelper.ExecuteCommand(sql, GetParameters(exce_log));
        }

        public static IList<Exce_log> GetAllExce_logs()
        {
            return GetExce_logsBySql("select * from Exce_log");
        }

        public static Exce_log GetExce_logByEId(int eId)
        {
            IList<Exce_log> list = GetExce_logsBySql("select * from Exce_log where eId = @eId", new SqlParameter("@eId", eId));
            // No match gives null rather than an exception.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Exce_log> GetExce_logsBySql(string sql, params SqlParameter[] values)
        {
            IList<Exce_log> list = new List<Exce_log>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetExce_log(row));
            }
            return list;
        }

        /// <summary>
        /// Each column is cast directly, so a NULL value (DBNull) or a column of another type
        /// throws InvalidCastException; every mapped column must hold a non-null value of the
        /// matching type.
        /// </summary>
        private static Exce_log GetExce_log(DataRow row)
        {
            Exce_log exce_log = new Exce_log();
            exce_log.EId = (int)row["eId"];
            exce_log.Err_addTime = (DateTime)row["err_addTime"];
            exce_log.ErrorCode = (string)row["errorCode"];
            exce_log.ErrorMsg = (string)row["errorMsg"];
            exce_log.ErrorSource = (string)row["errorSource"];
            exce_log.ErrorStackTrace = (string)row["errorStackTrace"];
            exce_log.Err_Shop = (string)row["err_Shop"];
            exce_log.Err_text = (string)row["err_text"];
            exce_log.Err_text1 = (string)row["err_text1"];
            exce_log.Err_text2 = (string)row["err_text2"];
            return exce_log;
        }

        private static SqlParameter[] GetParameters(Exce_log exce_log)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@eId", exce_log.EId),
                new SqlParameter("@err_addTime", exce_log.Err_addTime),
                new SqlParameter("@errorCode", exce_log.ErrorCode),
                new SqlParameter("@errorMsg", exce_log.ErrorMsg),
                new SqlParameter("@errorSource", exce_log.ErrorSource),
                new SqlParameter("@errorStackTrace", exce_log.ErrorStackTrace),
                new SqlParameter("@err_Shop", exce_log.Err_Shop),
                new SqlParameter("@err_text", exce_log.Err_text),
                new SqlParameter("@err_text1", exce_log.Err_text1),
                new SqlParameter("@err_text2", exce_log.Err_text2)
            };
        }
    }
}
