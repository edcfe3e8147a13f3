/*
 * Stores and reads Tc_Integral_Log rows through DBHelper, converting between table rows and
 * Tc_Integral_Log objects. Every read goes through the private GetTc_Integral_LogsBySql, which
 * maps each returned row with GetTc_Integral_Log. Insert and update draw their parameters from
 * GetParameters. An insert hands back the stored row re-read by the log_ID it was given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_Integral_LogService
    {
        public static Tc_Integral_Log AddTc_Integral_Log(Tc_Integral_Log tc_Integral_Log)
        {
            string sql = "insert into Tc_Integral_Log (memberID, integral_Num, add_time, exchange_wupin, exchange_num) values (@memberID, @integral_Num, @add_time, @exchange_wupin, @exchange_num); select @@IDENTITY";
            // @@IDENTITY is a SQL numeric value, so Convert.ToInt32 is used. An identity of 120
            // becomes 120 and is looked up again with GetTc_Integral_LogByLog_ID.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_Integral_Log)).Rows[0][0]);
            return GetTc_Integral_LogByLog_ID(newId);
        }

        public static void DeleteTc_Integral_Log(Tc_Integral_Log tc_Integral_Log)
        {
            DeleteTc_Integral_LogByLog_ID(tc_Integral_Log.Log_ID);
        }

        public static void DeleteTc_Integral_LogByLog_ID(int log_ID)
        {
            DBHelper.ExecuteCommand("delete from Tc_Integral_Log where log_ID = @log_ID", new SqlParameter("@log_ID", log_ID));
        }

        public static void ModifyTc_Integral_Log(Tc_Integral_Log tc_Integral_Log)
        {
            string sql = "update Tc_Integral_Log set memberID = @memberID, integral_Num = @integral_Num, add_time = @add_time, exchange_wupin = @exchange_wupin, exchange_num = @exchange_num where log_ID = @log_ID";
            // ExecuteCommand's result is not returned, so the caller cannot see whether a row with
            // this log_ID existed.
            DBHelper.ExecuteCommand(sql, GetParameters(tc_Integral_Log));
        }

        public static IList<Tc_Integral_Log> GetAllTc_Integral_Logs()
        {
            return GetTc_Integral_LogsBySql("select * from Tc_Integral_Log");
        }

        public static Tc_Integral_Log GetTc_Integral_LogByLog_ID(int log_ID)
        {
            IList<Tc_Integral_Log> list = GetTc_Integral_LogsBySql("select * from Tc_Integral_Log where log_ID = @log_ID", new SqlParameter("@log_ID", log_ID));
            // A log_ID that matches nothing yields null; otherwise the first mapped row is
            // returned.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_Integral_Log> GetTc_Integral_LogsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_Integral_Log> list = new List<Tc_Integral_Log>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Integral_Log(row));
            }
            return list;
        }

        private static Tc_Integral_Log GetTc_Integral_Log(DataRow row)
        {
            Tc_Integral_Log tc_Integral_Log = new Tc_Integral_Log();
            // memberID is read as a string and integral_Num as an int, so the column types must
            // match. add_time must be a non-null datetime, and exchange_wupin and exchange_num
            // must be non-null text.
            tc_Integral_Log.Log_ID = (int)row["log_ID"];
            tc_Integral_Log.MemberID = (string)row["memberID"];
            tc_Integral_Log.Integral_Num = (int)row["integral_Num"];
            tc_Integral_Log.Add_time = (DateTime)row["add_time"];
            tc_Integral_Log.Exchange_wupin = (string)row["exchange_wupin"];
            tc_Integral_Log.Exchange_num = (string)row["exchange_num"];
            return tc_Integral_Log;
        }

        private static SqlParameter[] GetParameters(Tc_Integral_Log tc_Integral_Log)
        {
            // @log_ID only matters to the update's where clause; the insert leaves it
            // unreferenced, which lets both statements share this array.
            return new SqlParameter[]
            {
                new SqlParameter("@log_ID", tc_Integral_Log.Log_ID),
                new SqlParameter("@memberID", tc_Integral_Log.MemberID),
                new SqlParameter("@integral_Num", tc_Integral_Log.Integral_Num),
                new SqlParameter("@add_time", tc_Integral_Log.Add_time),
                new SqlParameter("@exchange_wupin", tc_Integral_Log.Exchange_wupin),
                new SqlParameter("@exchange_num", tc_Integral_Log.Exchange_num)
            };
        }
    }
}
