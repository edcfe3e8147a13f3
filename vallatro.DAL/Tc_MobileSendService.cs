/*
 * Converts rows of the tc_mobileSend table to Tc_MobileSend objects and back, using parameterized
 * SQL run through DBHelper. Every read passes through GetTc_MobileSendsBySql, which builds one
 * object per DataRow with GetTc_MobileSend. Inserts and updates both take their values from the
 * array built by GetParameters. The insert text, the update text, the row mapper and the parameter
 * builder each list the columns, so the four lists must name the same columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_MobileSendService
    {
        public static Tc_MobileSend AddTc_MobileSend(Tc_MobileSend tc_MobileSend)
        {
            string sql = "insert into tc_mobileSend (mobile, content, flag, sendDate, createDate, delaySendTime, realSendTime, userId, msg_type, msg_autoType) values (@mobile, @content, @flag, @sendDate, @createDate, @delaySendTime, @realSendTime, @userId, @msg_type, @msg_autoType); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_MobileSend)).Rows[0][0]);
            return GetTc_MobileSendByID(newId);
        }

        public static void DeleteTc_MobileSend(Tc_MobileSend tc_MobileSend)
        {
            DeleteTc_MobileSendByID(tc_MobileSend.ID);
        }

        public static void DeleteTc_MobileSendByID(int iD)
        {
            DBHelper.ExecuteCommand("delete from tc_mobileSend where ID = @ID", new SqlParameter("@ID", iD));
        }

        public static bool ModifyTc_MobileSend(Tc_MobileSend tc_MobileSend)
        {
            string sql = "update tc_mobileSend set mobile = @mobile, content = @content, flag = @flag, sendDate = @sendDate, createDate = @createDate, delaySendTime = @delaySendTime, realSendTime = @realSendTime, userId = @userId, msg_type = @msg_type, msg_autoType = @msg_autoType where ID = @ID";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_MobileSend)) > 0;
        }

        public static IList<Tc_MobileSend> GetAllTc_MobileSends()
        {
            return GetTc_MobileSendsBySql("select * from tc_mobileSend");
        }

        public static Tc_MobileSend GetTc_MobileSendByID(int iD)
        {
            IList<Tc_MobileSend> list = GetTc_MobileSendsBySql("select * from tc_mobileSend where ID = @ID", new SqlParameter("@ID", iD));
            // Yields null instead of throwing when no row has the ID.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Runs SQL supplied by the caller. The result must contain every column that
        /// GetTc_MobileSend reads, which is why the queries here use select *. An empty result
        /// gives an empty list, never null.
        /// </summary>
        public static IList<Tc_MobileSend> GetTc_MobileSendsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_MobileSend> list = new List<Tc_MobileSend>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_MobileSend(row));
            }
            return list;
        }

        /// <summary>
        /// Each column is unboxed with a direct cast. A NULL column arrives as DBNull and throws
        /// InvalidCastException, as does a column of a different CLR type, such as bigint for an
        /// int field. A column absent from the result makes the DataRow indexer throw
        /// ArgumentException.
        /// </summary>
        private static Tc_MobileSend GetTc_MobileSend(DataRow row)
        {
            Tc_MobileSend tc_MobileSend = new Tc_MobileSend();
            tc_MobileSend.ID = (int)row["ID"];
            tc_MobileSend.Mobile = (string)row["mobile"];
            tc_MobileSend.Content = (string)row["content"];
            tc_MobileSend.Flag = (int)row["flag"];
            tc_MobileSend.SendDate = (DateTime)row["sendDate"];
            tc_MobileSend.CreateDate = (DateTime)row["createDate"];
            tc_MobileSend.DelaySendTime = (string)row["delaySendTime"];
            tc_MobileSend.RealSendTime = (DateTime)row["realSendTime"];
            tc_MobileSend.UserId = (string)row["userId"];
            tc_MobileSend.Msg_type = (string)row["msg_type"];
            tc_MobileSend.Msg_autoType = (string)row["msg_autoType"];
            return tc_MobileSend;
        }

        private static SqlParameter[] GetParameters(Tc_MobileSend tc_MobileSend)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@ID", tc_MobileSend.ID),
                new SqlParameter("@mobile", tc_MobileSend.Mobile),
                new SqlParameter("@content", tc_MobileSend.Content),
                new SqlParameter("@flag", tc_MobileSend.Flag),
                new SqlParameter("@sendDate", tc_MobileSend.SendDate),
                new SqlParameter("@createDate", tc_MobileSend.CreateDate),
                new SqlParameter("@delaySendTime", tc_MobileSend.DelaySendTime),
                new SqlParameter("@realSendTime", tc_MobileSend.RealSendTime),
                new SqlParameter("@userId", tc_MobileSend.UserId),
                new SqlParameter("@msg_type", tc_MobileSend.Msg_type),
                new SqlParameter("@msg_autoType", tc_MobileSend.Msg_autoType)
            };
        }
    }
}
