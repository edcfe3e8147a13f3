/*
 * Stores and reads client message records in Tc_client_message. The table holds the client fields
 * plus card, payment and submission details. Add writes every field, Clientid included, through
 * ExecuteCommand and returns nothing, so the caller keeps its own object. The lookup runs a
 * parameterized select through GetTc_client_messagesBySql, which maps each row with
 * GetTc_client_message and returns the first match or null. GetParameters supplies one
 * SqlParameter per property, named after the insert's placeholders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    /// <summary>
    /// Static and stateless; every method opens its own connection through DBHelper.
    /// </summary>
    public static class Tc_client_messageService
    {
        public static void AddTc_client_message(Tc_client_message tc_client_message)
        {
            // Clientid comes from the caller and is written as a plain column, unlike
            // Tc_client_info, where the insert leaves it out and reads back the identity. The
            // affected-row count from ExecuteCommand is dropped.
            DBHelper.ExecuteCommand("insert into Tc_client_message (Clientid, Name, Sex, Birthday, Mailbox, Phone, Credentials, Code, Address, Remark, Cardtypeid, Quote, Sourceid, Tracktime, Trackdscription, Shopid, Uid, Cmoney, Cactivedate, Cpreactivedate, Ccardstate, Htcardstate, Shenhetime, Tijiaotime, Hetongid, Shenheyijian, Ccardindex, Ccardfaceindex, Xjpd, Dlyx, Qqmsn, Jjlxr, Lxrphone, Tjmember, Tjmembercard, Guoji, Company, Cardremark, Jihuofangshi, Tijiaoren, Shiyingfw, Shoufeixm, Shoukuanstatus, Xianjinmoney, Zhipiaomoney, Yinhakamoney, Qitamoney, Yuanshimoney, Addday, Addtime) values (@Clientid, @Name, @Sex, @Birthday, @Mailbox, @Phone, @Credentials, @Code, @Address, @Remark, @Cardtypeid, @Quote, @Sourceid, @Tracktime, @Trackdscription, @Shopid, @Uid, @Cmoney, @Cactivedate, @Cpreactivedate, @Ccardstate, @Htcardstate, @Shenhetime, @Tijiaotime, @Hetongid, @Shenheyijian, @Ccardindex, @Ccardfaceindex, @Xjpd, @Dlyx, @Qqmsn, @Jjlxr, @Lxrphone, @Tjmember, @Tjmembercard, @Guoji, @Company, @Cardremark, @Jihuofangshi, @Tijiaoren, @Shiyingfw, @Shoufeixm, @Shoukuanstatus, @Xianjinmoney, @Zhipiaomoney, @Yinhakamoney, @Qitamoney, @Yuanshimoney, @Addday, @Addtime)", GetParameters(tc_client_message));
        }

        /// <summary>
        /// Looks up by client id and shop together. If several messages share them, the first row
        /// the server returns is taken, since there is no order by.
        /// </summary>
        public static Tc_client_message GetTc_client_messageByAId(int clientid, int shopid)
        {
            IList<Tc_client_message> list = GetTc_client_messagesBySql("select * from Tc_client_message where Clientid = @Clientid and Shopid = @Shopid", new SqlParameter("@Clientid", clientid), new SqlParameter("@Shopid", shopid));
            // A client with no message for that shop gives null.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// An empty result gives an empty list, never null.
        /// </summary>
        private static IList<Tc_client_message> GetTc_client_messagesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_client_message> list = new List<Tc_client_message>();
            // The whole result is loaded into a DataTable before mapping, so the connection is
            // already closed when rows are read.
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_client_message(row));
            }
            return list;
        }

        /// <summary>
        /// Columns are read with direct casts, so a NULL in any of them except Xjpd and Dlyx throws
        /// InvalidCastException. A missing column throws ArgumentException from the indexer.
        /// </summary>
        private static Tc_client_message GetTc_client_message(DataRow row)
        {
            Tc_client_message tc_client_message = new Tc_client_message();
            // Clientid reads back as an int, the same value the caller passed to Add.
            tc_client_message.Clientid = (int)row["Clientid"];
            tc_client_message.Name = (string)row["Name"];
            tc_client_message.Sex = (string)row["Sex"];
            // Birthday and Tracktime are strings here too, while the activation and audit dates
            // are DateTime.
            tc_client_message.Birthday = (string)row["Birthday"];
            tc_client_message.Mailbox = (string)row["Mailbox"];
            tc_client_message.Phone = (string)row["Phone"];
            tc_client_message.Credentials = (string)row["Credentials"];
            tc_client_message.Code = (string)row["Code"];
            tc_client_message.Address = (string)row["Address"];
            tc_client_message.Remark = (string)row["Remark"];
            tc_client_message.Cardtypeid = (int)row["Cardtypeid"];
            tc_client_message.Quote = (string)row["Quote"];
            tc_client_message.Sourceid = (int)row["Sourceid"];
            tc_client_message.Tracktime = (string)row["Tracktime"];
            tc_client_message.Trackdscription = (string)row["Trackdscription"];
            // Shopid and Clientid are the two values the lookup filters on.
            tc_client_message.Shopid = (int)row["Shopid"];
            tc_client_message.Uid = (int)row["Uid"];
            // Cmoney must come back as a double, as SqlClient returns for SQL float, or the
            // unboxing cast fails.
            tc_client_message.Cmoney = (double)row["Cmoney"];
            tc_client_message.Cactivedate = (DateTime)row["Cactivedate"];
            // This table spells the column Cpreactivedate, while Tc_client_info spells it
            // Cpractivedeate, so copying between the two models must map this field by hand.
            tc_client_message.Cpreactivedate = (DateTime)row["Cpreactivedate"];
            tc_client_message.Ccardstate = (int)row["Ccardstate"];
            tc_client_message.Htcardstate = (int)row["Htcardstate"];
            // Shenhetime and Tijiaotime must hold datetime values, not NULL, for these casts to
            // succeed.
            tc_client_message.Shenhetime = (DateTime)row["Shenhetime"];
            tc_client_message.Tijiaotime = (DateTime)row["Tijiaotime"];
            tc_client_message.Hetongid = (string)row["Hetongid"];
            tc_client_message.Shenheyijian = (string)row["Shenheyijian"];
            tc_client_message.Ccardindex = (string)row["Ccardindex"];
            tc_client_message.Ccardfaceindex = (string)row["Ccardfaceindex"];
            // The "as" form turns NULL, or a non-string value, into null instead of throwing.
            tc_client_message.Xjpd = row["Xjpd"] as string;
            tc_client_message.Dlyx = row["Dlyx"] as string;
            tc_client_message.Qqmsn = (string)row["Qqmsn"];
            tc_client_message.Jjlxr = (string)row["Jjlxr"];
            tc_client_message.Lxrphone = (string)row["Lxrphone"];
            tc_client_message.Tjmember = (string)row["Tjmember"];
            tc_client_message.Tjmembercard = (string)row["Tjmembercard"];
            tc_client_message.Guoji = (string)row["Guoji"];
            tc_client_message.Company = (string)row["Company"];
            // Cardremark through Addtime exist only in this table, not in Tc_client_info.
            tc_client_message.Cardremark = (string)row["Cardremark"];
            tc_client_message.Jihuofangshi = (string)row["Jihuofangshi"];
            tc_client_message.Tijiaoren = (string)row["Tijiaoren"];
            tc_client_message.Shiyingfw = (string)row["Shiyingfw"];
            tc_client_message.Shoufeixm = (string)row["Shoufeixm"];
            tc_client_message.Shoukuanstatus = (string)row["Shoukuanstatus"];
            // Xianjinmoney through Yuanshimoney are read as strings, not numbers, so any
            // arithmetic on them needs parsing first.
            tc_client_message.Xianjinmoney = (string)row["Xianjinmoney"];
            tc_client_message.Zhipiaomoney = (string)row["Zhipiaomoney"];
            tc_client_message.Yinhakamoney = (string)row["Yinhakamoney"];
            tc_client_message.Qitamoney = (string)row["Qitamoney"];
            tc_client_message.Yuanshimoney = (string)row["Yuanshimoney"];
            // Addday and Addtime are ints, not DateTime.
            tc_client_message.Addday = (int)row["Addday"];
            tc_client_message.Addtime = (int)row["Addtime"];
            return tc_client_message;
        }

        /// <summary>
        /// Names match the insert's placeholders one to one. Parameter types are inferred from the
        /// property values, and null properties become DBNull in DBHelper.AddParameters.
        /// </summary>
        private static SqlParameter[] GetParameters(Tc_client_message tc_client_message)
        {
            // A new array is built on every call, so each command gets its own parameter objects.
            return new SqlParameter[]
            {
                new SqlParameter("@Clientid", tc_client_message.Clientid),
                new SqlParameter("@Name", tc_client_message.Name),
                new SqlParameter("@Sex", tc_client_message.Sex),
                new SqlParameter("@Birthday", tc_client_message.Birthday),
                new SqlParameter("@Mailbox", tc_client_message.Mailbox),
                new SqlParameter("@Phone", tc_client_message.Phone),
                new SqlParameter("@Credentials", tc_client_message.Credentials),
                new SqlParameter("@Code", tc_client_message.Code),
                new SqlParameter("@Address", tc_client_message.Address),
                new SqlParameter("@Remark", tc_client_message.Remark),
                new SqlParameter("@Cardtypeid", tc_client_message.Cardtypeid),
                new SqlParameter("@Quote", tc_client_message.Quote),
                new SqlParameter("@Sourceid", tc_client_message.Sourceid),
                new SqlParameter("@Tracktime", tc_client_message.Tracktime),
                new SqlParameter("@Trackdscription", tc_client_message.Trackdscription),
                new SqlParameter("@Shopid", tc_client_message.Shopid),
                new SqlParameter("@Uid", tc_client_message.Uid),
                new SqlParameter("@Cmoney", tc_client_message.Cmoney),
                new SqlParameter("@Cactivedate", tc_client_message.Cactivedate),
                new SqlParameter("@Cpreactivedate", tc_client_message.Cpreactivedate),
                new SqlParameter("@Ccardstate", tc_client_message.Ccardstate),
                new SqlParameter("@Htcardstate", tc_client_message.Htcardstate),
                new SqlParameter("@Shenhetime", tc_client_message.Shenhetime),
                new SqlParameter("@Tijiaotime", tc_client_message.Tijiaotime),
                new SqlParameter("@Hetongid", tc_client_message.Hetongid),
                new SqlParameter("@Shenheyijian", tc_client_message.Shenheyijian),
                new SqlParameter("@Ccardindex", tc_client_message.Ccardindex),
                new SqlParameter("@Ccardfaceindex", tc_client_message.Ccardfaceindex),
                new SqlParameter("@Xjpd", tc_client_message.Xjpd),
                new SqlParameter("@Dlyx", tc_client_message.Dlyx),
                new SqlParameter("@Qqmsn", tc_client_message.Qqmsn),
                new SqlParameter("@Jjlxr", tc_client_message.Jjlxr),
                new SqlParameter("@Lxrphone", tc_client_message.Lxrphone),
                new SqlParameter("@Tjmember", tc_client_message.Tjmember),
                new SqlParameter("@Tjmembercard", tc_client_message.Tjmembercard),
                new SqlParameter("@Guoji", tc_client_message.Guoji),
                new SqlParameter("@Company", tc_client_message.Company),
                new SqlParameter("@Cardremark", tc_client_message.Cardremark),
                new SqlParameter("@Jihuofangshi", tc_client_message.Jihuofangshi),
                new SqlParameter("@Tijiaoren", tc_client_message.Tijiaoren),
                new SqlParameter("@Shiyingfw", tc_client_message.Shiyingfw),
                new SqlParameter("@Shoufeixm", tc_client_message.Shoufeixm),
                new SqlParameter("@Shoukuanstatus", tc_client_message.Shoukuanstatus),
                new SqlParameter("@Xianjinmoney", tc_client_message.Xianjinmoney),
                new SqlParameter("@Zhipiaomoney", tc_client_message.Zhipiaomoney),
                new SqlParameter("@Yinhakamoney", tc_client_message.Yinhakamoney),
                new SqlParameter("@Qitamoney", tc_client_message.Qitamoney),
                new SqlParameter("@Yuanshimoney", tc_client_message.Yuanshimoney),
                new SqlParameter("@Addday", tc_client_message.Addday),
                new SqlParameter("@Addtime", tc_client_message.Addtime)
            };
        }
    }
}
