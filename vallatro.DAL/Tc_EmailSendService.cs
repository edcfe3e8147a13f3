/*
 * Stores and reads tc_EmailSend rows through DBHelper, converting between table rows and
 * Tc_EmailSend objects. Every read passes through GetTc_EmailSendsBySql and the row mapper
 * GetTc_EmailSend. Insert and update share the parameter array from GetParameters. An insert
 * returns the row re-read by its new ID, and an update reports whether it touched anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_EmailSendService
    {
        public static Tc_EmailSend AddTc_EmailSend(Tc_EmailSend tc_EmailSend)
        {
            string sql = "insert into tc_EmailSend (mail_title, mail_content, mail_sendDate, mail, uid, flag, mail_Type, mail_autoType) values (@mail_title, @mail_content, @mail_sendDate, @mail, @uid, @flag, @mail_Type, @mail_autoType); select @@IDENTITY";
            // @@IDENTITY arrives as a SQL numeric value, so it goes through Convert.ToInt32. An
            // identity of 7 becomes 7, and GetTc_EmailSendByID then loads that row back.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_EmailSend)).Rows[0][0]);
            return GetTc_EmailSendByID(newId);
        }

        public static void DeleteTc_EmailSend(Tc_EmailSend tc_EmailSend)
        {
            DeleteTc_EmailSendByID(tc_EmailSend.ID);
        }

        public static void DeleteTc_EmailSendByID(int iD)
        {
            DBHelper.ExecuteCommand("delete from tc_EmailSend where ID = @ID", new SqlParameter("@ID", iD));
        }

        public static bool ModifyTc_EmailSend(Tc_EmailSend tc_EmailSend)
        {
            string sql = "update tc_EmailSend set mail_title = @mail_title, mail_content = @mail_content, mail_sendDate = @mail_sendDate, mail = @mail, uid = @uid, flag = @flag, mail_Type = @mail_Type, mail_autoType = @mail_autoType where ID = @ID";
            // The method returns true only when ExecuteCommand gives a positive result, so a
            // caller can tell when no row carried the ID.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_EmailSend)) > 0;
        }

        public static IList<Tc_EmailSend> GetAllTc_EmailSends()
        {
            return GetTc_EmailSendsBySql("select * from tc_EmailSend");
        }

        public static Tc_EmailSend GetTc_EmailSendByID(int iD)
        {
            IList<Tc_EmailSend> list = GetTc_EmailSendsBySql("select * from tc_EmailSend where ID = @ID", new SqlParameter("@ID", iD));
            // A missing ID gives an empty list and therefore null; otherwise the first mapped
            // object is returned.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// This method is public and accepts any SQL, but each returned row must supply all nine
        /// columns that GetTc_EmailSend reads.
        /// </summary>
        public static IList<Tc_EmailSend> GetTc_EmailSendsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_EmailSend> list = new List<Tc_EmailSend>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_EmailSend(row));
            }
            return list;
        }

        private static Tc_EmailSend GetTc_EmailSend(DataRow row)
        {
            Tc_EmailSend tc_EmailSend = new Tc_EmailSend();
            tc_EmailSend.ID = (int)row["ID"];
            tc_EmailSend.Mail_title = (string)row["mail_title"];
            tc_EmailSend.Mail_content = (string)row["mail_content"];
            // mail_sendDate must be a non-null date column, and flag below must be a bit column.
            // The unboxing casts to DateTime and bool throw on DBNull or on any other stored type.
            tc_EmailSend.Mail_sendDate = (DateTime)row["mail_sendDate"];
            tc_EmailSend.Mail = (string)row["mail"];
            tc_EmailSend.Uid = (string)row["uid"];
            tc_EmailSend.Flag = (bool)row["flag"];
            tc_EmailSend.Mail_Type = (string)row["mail_Type"];
            tc_EmailSend.Mail_autoType = (string)row["mail_autoType"];
            return tc_EmailSend;
        }

        private static SqlParameter[] GetParameters(Tc_EmailSend tc_EmailSend)
        {
            // The insert ignores @ID and the update uses it only in its where clause, which lets
            // one array feed both statements.
            return new SqlParameter[]
            {
                new SqlParameter("@ID", tc_EmailSend.ID),
                new SqlParameter("@mail_title", tc_EmailSend.Mail_title),
                new SqlParameter("@mail_content", tc_EmailSend.Mail_content),
                new SqlParameter("@mail_sendDate", tc_EmailSend.Mail_sendDate),
                new SqlParameter("@mail", tc_EmailSend.Mail),
                new SqlParameter("@uid", tc_EmailSend.Uid),
                new SqlParameter("@flag", tc_EmailSend.Flag),
                new SqlParameter("@mail_Type", tc_EmailSend.Mail_Type),
                new SqlParameter("@mail_autoType", tc_EmailSend.Mail_autoType)
            };
        }
    }
}
