/*
 * Reads and writes the tc_member_info table through DBHelper, mapping rows to Tc_member_info
 * objects with GetTc_member_info and back to parameters with GetParameters. Add, delete, modify
 * and the keyed lookups follow the same pattern as the sibling services: the insert batch returns
 * @@IDENTITY, and the new row is read back by mid. dtfind works differently: it builds its where
 * clause piece by piece for partial matches on name and phone and returns the raw DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_member_infoService
    {
        public static Tc_member_info AddTc_member_info(Tc_member_info tc_member_info)
        {
            // mid is not in the column list; the select @@IDENTITY at the end returns the new key.
            string sql = "insert into tc_member_info (clientid, sourceid, interid, Name, ShortName, Sex, Age, Birdthday, InDate, Phone, IfAcceptMsg, integral, Address, Postnum, adescribe, TotalIntegral, Mobile, Email, Century, MsgTime, Mimage) values (@clientid, @sourceid, @interid, @Name, @ShortName, @Sex, @Age, @Birdthday, @InDate, @Phone, @IfAcceptMsg, @integral, @Address, @Postnum, @adescribe, @TotalIntegral, @Mobile, @Email, @Century, @MsgTime, @Mimage); select @@IDENTITY";
            // Reads the key from the first cell and converts it from numeric to int.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_member_info)).Rows[0][0]);
            // Returns the stored row, not the argument, so the caller gets the assigned mid.
            return GetTc_member_infoByMid(newId);
        }

        public static void DeleteTc_member_info(Tc_member_info tc_member_info)
        {
            DeleteTc_member_infoByMid(tc_member_info.Mid);
        }

        public static void DeleteTc_member_infoByMid(int mid)
        {
            // Removes at most the row with this mid; an id that matches nothing is not an error.
            DBHelper.ExecuteCommand("delete from tc_member_info where mid = @mid", new SqlParameter("@mid", mid));
        }

        public static void ModifyTc_member_info(Tc_member_info tc_member_info)
        {
            // All columns except mid are overwritten from the argument.
            DBHelper.ExecuteCommand("update tc_member_info set clientid = @clientid, sourceid = @sourceid, interid = @interid, Name = @Name, ShortName = @ShortName, Sex = @Sex, Age = @Age, Birdthday = @Birdthday, InDate = @InDate, Phone = @Phone, IfAcceptMsg = @IfAcceptMsg, integral = @integral, Address = @Address, Postnum = @Postnum, adescribe = @adescribe, TotalIntegral = @TotalIntegral, Mobile = @Mobile, Email = @Email, Century = @Century, MsgTime = @MsgTime, Mimage = @Mimage where mid = @mid", GetParameters(tc_member_info));
        }

        public static IList<Tc_member_info> GetAllTc_member_infos()
        {
            return GetTc_member_infosBySql("select * from tc_member_info");
        }

        public static Tc_member_info GetTc_member_infoByMid(int mid)
        {
            IList<Tc_member_info> list = GetTc_member_infosBySql("select * from tc_member_info where mid = @mid", new SqlParameter("@mid", mid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Both values must match exactly, and the mobile argument is compared with the Phone
        /// column, not with Mobile. Returns the first match, or null.
        /// </summary>
        public static Tc_member_info GetBySome(string name, string mobile)
        {
            IList<Tc_member_info> list = GetTc_member_infosBySql("select * from tc_member_info where Name = @name and Phone = @phone", new SqlParameter("@name", name), new SqlParameter("@phone", mobile));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns partial matches as a DataTable. An empty string for either argument drops that
        /// filter, so two empty strings return the whole table.
        /// </summary>
        public static DataTable dtfind(string name, string mobile)
        {
            // where 1 = 1 lets each optional filter be appended as " and ..." without checking
            // whether it is the first.
            string sql = "select * from tc_member_info where 1 = 1";
            if (name != "")
            {
                // The pattern is built in SQL by putting % around the parameter, so a name of abc
                // matches any Name containing abc; a % or _ inside name also acts as a wildcard.
                sql += " and Name like '%' + @name + '%'";
            }
            if (mobile != "")
            {
                sql += " and Phone like '%' + @phone + '%'";
            }
            // Both parameters are always passed, even when their filter was skipped; SQL Server
            // accepts a parameter the statement never uses.
            return DBHelper.GetDataSet(sql, new SqlParameter("@name", name), new SqlParameter("@phone", mobile));
        }

        /// <summary>
        /// Public, so callers can supply their own SQL, but the query must return every column
        /// GetTc_member_info reads.
        /// </summary>
        public static IList<Tc_member_info> GetTc_member_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_info> list = new List<Tc_member_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_member_info(row));
            }
            return list;
        }

        /// <summary>
        /// Every column here is read with a direct cast, so a NULL anywhere in the row throws
        /// InvalidCastException. integral must be a float column, while Age, Birdthday and
        /// TotalIntegral are read as text.
        /// </summary>
        private static Tc_member_info GetTc_member_info(DataRow row)
        {
            Tc_member_info tc_member_info = new Tc_member_info();
            tc_member_info.Mid = (int)row["mid"];
            tc_member_info.Clientid = (int)row["clientid"];
            tc_member_info.Sourceid = (int)row["sourceid"];
            tc_member_info.Interid = (int)row["interid"];
            tc_member_info.Name = (string)row["Name"];
            tc_member_info.ShortName = (string)row["ShortName"];
            tc_member_info.Sex = (string)row["Sex"];
            tc_member_info.Age = (string)row["Age"];
            tc_member_info.Birdthday = (string)row["Birdthday"];
            tc_member_info.InDate = (DateTime)row["InDate"];
            tc_member_info.Phone = (string)row["Phone"];
            tc_member_info.IfAcceptMsg = (string)row["IfAcceptMsg"];
            tc_member_info.Integral = (double)row["integral"];
            tc_member_info.Address = (string)row["Address"];
            tc_member_info.Postnum = (string)row["Postnum"];
            tc_member_info.Adescribe = (string)row["adescribe"];
            tc_member_info.TotalIntegral = (string)row["TotalIntegral"];
            tc_member_info.Mobile = (string)row["Mobile"];
            tc_member_info.Email = (string)row["Email"];
            tc_member_info.Century = (string)row["Century"];
            tc_member_info.MsgTime = (DateTime)row["MsgTime"];
            tc_member_info.Mimage = (string)row["Mimage"];
            return tc_member_info;
        }

        private static SqlParameter[] GetParameters(Tc_member_info tc_member_info)
        {
            // The insert leaves @mid unused; only the update's where clause reads it.
            return new SqlParameter[]
            {
                new SqlParameter("@mid", tc_member_info.Mid),
                new SqlParameter("@clientid", tc_member_info.Clientid),
                new SqlParameter("@sourceid", tc_member_info.Sourceid),
                new SqlParameter("@interid", tc_member_info.Interid),
                new SqlParameter("@Name", tc_member_info.Name),
                new SqlParameter("@ShortName", tc_member_info.ShortName),
                new SqlParameter("@Sex", tc_member_info.Sex),
                new SqlParameter("@Age", tc_member_info.Age),
                new SqlParameter("@Birdthday", tc_member_info.Birdthday),
                new SqlParameter("@InDate", tc_member_info.InDate),
                new SqlParameter("@Phone", tc_member_info.Phone),
                new SqlParameter("@IfAcceptMsg", tc_member_info.IfAcceptMsg),
                new SqlParameter("@integral", tc_member_info.Integral),
                new SqlParameter("@Address", tc_member_info.Address),
                new SqlParameter("@Postnum", tc_member_info.Postnum),
                new SqlParameter("@adescribe", tc_member_info.Adescribe),
                new SqlParameter("@TotalIntegral", tc_member_info.TotalIntegral),
                new SqlParameter("@Mobile", tc_member_info.Mobile),
                new SqlParameter("@Email", tc_member_info.Email),
                new SqlParameter("@Century", tc_member_info.Century),
                new SqlParameter("@MsgTime", tc_member_info.MsgTime),
                new SqlParameter("@Mimage", tc_member_info.Mimage)
            };
        }
    }
}
