/*
 * Stores and reads rows of the tc_autoSendMsg table, where each record holds a name, timing
 * numbers and units, an enable flag, message and mail text, a mail start time and a send-record
 * flag. Writes pass through GetParameters, which turns one model object into the parameter array
 * shared by the insert and the update. Reads pass through GetTc_autoSendMsgsBySql, which runs a
 * query through DBHelper.GetDataSet and maps each row with GetTc_autoSendMsg. AddTc_autoSendMsg
 * uses both paths: it inserts, takes the new identity value, then reloads the record by that id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    /// <summary>
    /// The class has no fields, so every method builds its own SQL and parameters and the methods
    /// can be called in any order.
    /// </summary>
    public static class Tc_autoSendMsgService
    {
        public static Tc_autoSendMsg AddTc_autoSendMsg(Tc_autoSendMsg tc_autoSendMsg)
        {
            // The trailing select @@IDENTITY runs in the same batch, so the as_ID generated by the
            // insert comes back as the only result cell. The @as_ID parameter from GetParameters
            // is sent but not referenced, because the database assigns the key.
            string sql = "insert into tc_autoSendMsg (as_name, as_diffoption, as_timeNum, as_timeUnit, as_isEnable, as_content, as_cycleNum, as_cycleUnit, as_mailContent, as_mailTitle, as_mailStartTime, as_IsSendRecord) values (@as_name, @as_diffoption, @as_timeNum, @as_timeUnit, @as_isEnable, @as_content, @as_cycleNum, @as_cycleUnit, @as_mailContent, @as_mailTitle, @as_mailStartTime, @as_IsSendRecord); select @@IDENTITY";
            // @@IDENTITY comes back as a decimal, so Convert.ToInt32 is used rather than a direct
            // (int) cast, which would throw on a boxed decimal.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_autoSendMsg)).Rows[0][0]);
            // Returns a newly mapped object that carries the assigned as_ID, not the argument. It
            // returns null if the read-back finds no row.
            return GetTc_autoSendMsgByAs_ID(newId);
        }

        public static void DeleteTc_autoSendMsg(Tc_autoSendMsg tc_autoSendMsg)
        {
            // Only As_ID is used. A null argument throws NullReferenceException before any SQL
            // runs.
            DeleteTc_autoSendMsgByAs_ID(tc_autoSendMsg.As_ID);
        }

        public static void DeleteTc_autoSendMsgByAs_ID(int as_ID)
        {
            // An id that matches no row deletes nothing, and the delete statement itself raises no
            // error for it.
            DBHelper.ExecuteCommand("delete from tc_autoSendMsg where as_ID = @as_ID", new SqlParameter("@as_ID", as_ID));
        }

        public static bool ModifyTc_autoSendMsg(Tc_autoSendMsg tc_autoSendMsg)
        {
            // Every column except as_ID is overwritten from the object, so any property left at
            // its default on the object is written as that default. As_ID only chooses the row.
            string sql = "update tc_autoSendMsg set as_name = @as_name, as_diffoption = @as_diffoption, as_timeNum = @as_timeNum, as_timeUnit = @as_timeUnit, as_isEnable = @as_isEnable, as_content = @as_content, as_cycleNum = @as_cycleNum, as_cycleUnit = @as_cycleUnit, as_mailContent = @as_mailContent, as_mailTitle = @as_mailTitle, as_mailStartTime = @as_mailStartTime, as_IsSendRecord = @as_IsSendRecord where as_ID = @as_ID";
            // Returns true only when the number ExecuteCommand returns is above zero.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_autoSendMsg)) > 0;
        }

        public static IList<Tc_autoSendMsg> GetAllTc_autoSendMsgs()
        {
            return GetTc_autoSendMsgsBySql("select * from tc_autoSendMsg");
        }

        public static Tc_autoSendMsg GetTc_autoSendMsgByAs_ID(int as_ID)
        {
            IList<Tc_autoSendMsg> list = GetTc_autoSendMsgsBySql("select * from tc_autoSendMsg where as_ID = @as_ID", new SqlParameter("@as_ID", as_ID));
            // Returns the first mapped row, or null when the id matches nothing.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The method is public, so callers can pass their own select. That query must return every
        /// column GetTc_autoSendMsg reads, as select * does; otherwise the DataRow indexer throws
        /// ArgumentException. No rows gives an empty list, not null.
        /// </summary>
        public static IList<Tc_autoSendMsg> GetTc_autoSendMsgsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_autoSendMsg> list = new List<Tc_autoSendMsg>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_autoSendMsg(row));
            }
            return list;
        }

        /// <summary>
        /// Each column is unboxed with a direct cast, so the stored type must match exactly: int,
        /// bit for bool, and datetime for DateTime. A NULL arrives as DBNull.Value and throws
        /// InvalidCastException.
        /// </summary>
        private static Tc_autoSendMsg GetTc_autoSendMsg(DataRow row)
        {
            Tc_autoSendMsg tc_autoSendMsg = new Tc_autoSendMsg();
            tc_autoSendMsg.As_ID = (int)row["as_ID"];
            tc_autoSendMsg.As_name = (string)row["as_name"];
            tc_autoSendMsg.As_diffoption = (string)row["as_diffoption"];
            tc_autoSendMsg.As_timeNum = (int)row["as_timeNum"];
            tc_autoSendMsg.As_timeUnit = (string)row["as_timeUnit"];
            tc_autoSendMsg.As_isEnable = (bool)row["as_isEnable"];
            tc_autoSendMsg.As_content = (string)row["as_content"];
            tc_autoSendMsg.As_cycleNum = (int)row["as_cycleNum"];
            tc_autoSendMsg.As_cycleUnit = (string)row["as_cycleUnit"];
            tc_autoSendMsg.As_mailContent = (string)row["as_mailContent"];
            tc_autoSendMsg.As_mailTitle = (string)row["as_mailTitle"];
            tc_autoSendMsg.As_mailStartTime = (DateTime)row["as_mailStartTime"];
            tc_autoSendMsg.As_IsSendRecord = (bool)row["as_IsSendRecord"];
            return tc_autoSendMsg;
        }

        /// <summary>
        /// Each name must match an @ placeholder in the insert or the update. SqlClient binds by
        /// name, so the order of the array does not matter.
        /// </summary>
        private static SqlParameter[] GetParameters(Tc_autoSendMsg tc_autoSendMsg)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@as_ID", tc_autoSendMsg.As_ID),
                new SqlParameter("@as_name", tc_autoSendMsg.As_name),
                new SqlParameter("@as_diffoption", tc_autoSendMsg.As_diffoption),
                new SqlParameter("@as_timeNum", tc_autoSendMsg.As_timeNum),
                new SqlParameter("@as_timeUnit", tc_autoSendMsg.As_timeUnit),
                new SqlParameter("@as_isEnable", tc_autoSendMsg.As_isEnable),
                new SqlParameter("@as_content", tc_autoSendMsg.As_content),
                new SqlParameter("@as_cycleNum", tc_autoSendMsg.As_cycleNum),
                new SqlParameter("@as_cycleUnit", tc_autoSendMsg.As_cycleUnit),
                new SqlParameter("@as_mailContent", tc_autoSendMsg.As_mailContent),
                new SqlParameter("@as_mailTitle", tc_autoSendMsg.As_mailTitle),
                new SqlParameter("@as_mailStartTime", tc_autoSendMsg.As_mailStartTime),
                new SqlParameter("@as_IsSendRecord", tc_autoSendMsg.As_IsSendRecord)
            };
        }
    }
}
