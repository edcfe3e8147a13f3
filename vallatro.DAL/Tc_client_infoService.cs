/*
 * Stores and reads client records in Tc_client_info. Add writes every field except Clientid,
 * fetches the new identity in the same batch, and reads the row back through the lookup by id and
 * shop. Both lookups run a parameterized select through GetTc_client_infosBySql, which maps each
 * row with GetTc_client_info. They return the first match or null. GetParameters supplies one
 * SqlParameter per property, named after the columns in the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    /// <summary>
    /// Static and stateless; each method goes through DBHelper, which opens its own connection.
    /// </summary>
    public static class Tc_client_infoService
    {
        public static Tc_client_info AddTc_client_info(Tc_client_info tc_client_info)
        {
            // "select @@IDENTITY" after the insert makes the batch return one row holding the new
            // Clientid, which is why GetDataSet is used instead of ExecuteCommand.
            string sql = "insert into Tc_client_info (Name, Sex, Birthday, Mailbox, Phone, Credentials, Code, Address, Remark, Cardtypeid, Quote, Sourceid, Tracktime, Trackdscription, Shopid, Uid, Cmoney, Cactivedate, Cpractivedeate, Ccardstate, Htcardstate, Shenhetime, Tijiaotime, Hetongid, Shenheyijian, Ccardindex, Ccardfaceindex, Xjpd, Dlyx, Qqmsn, Jjlxr, Lxrphone, Tjmember, Tjmembercard, Guoji, Company, Catchername) values (@Name, @Sex, @Birthday, @Mailbox, @Phone, @Credentials, @Code, @Address, @Remark, @Cardtypeid, @Quote, @Sourceid, @Tracktime, @Trackdscription, @Shopid, @Uid, @Cmoney, @Cactivedate, @Cpractivedeate, @Ccardstate, @Htcardstate, @Shenhetime, @Tijiaotime, @Hetongid, @Shenheyijian, @Ccardindex, @Ccardfaceindex, @Xjpd, @Dlyx, @Qqmsn, @Jjlxr, @Lxrphone, @Tjmember, @Tjmembercard, @Guoji, @Company, @Catchername); select @@IDENTITY";
            // @@IDENTITY comes back as a decimal, so Convert.ToInt32 is needed; an int cast would
            // fail.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_client_info)).Rows[0][0]);
            // Returns the row as read back from the table, not the argument. The shop id passed is
            // the one just inserted, so the lookup finds it.
            return GetTc_client_infoByAId(newId, tc_client_info.Shopid);
        }

        /// <summary>
        /// Both id and shop must match, so a Clientid that belongs to another shop gives null.
        /// </summary>
        public static Tc_client_info GetTc_client_infoByAId(int clientid, int shopid)
        {
            IList<Tc_client_info> list = GetTc_client_infosBySql("select * from Tc_client_info where Clientid = @Clientid and Shopid = @Shopid", new SqlParameter("@Clientid", clientid), new SqlParameter("@Shopid", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// With no order by, the server decides which of several clients sharing a phone in one
        /// shop comes first.
        /// </summary>
        public static Tc_client_info GetTc_client_infoByphone(string phone, int shopid)
        {
            IList<Tc_client_info> list = GetTc_client_infosBySql("select * from Tc_client_info where Phone = @Phone and Shopid = @Shopid", new SqlParameter("@Phone", phone), new SqlParameter("@Shopid", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// An empty result gives an empty list, never null.
        /// </summary>
        private static IList<Tc_client_info> GetTc_client_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_client_info> list = new List<Tc_client_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_client_info(row));
            }
            return list;
        }

        /// <summary>
        /// Direct casts throw InvalidCastException when a column is NULL, since DBNull casts to
        /// neither string nor int.
        /// </summary>
        private static Tc_client_info GetTc_client_info(DataRow row)
        {
            Tc_client_info tc_client_info = new Tc_client_info();
            // Column names must match the table exactly; a missing column throws ArgumentException
            // from the row indexer.
            tc_client_info.Clientid = (int)row["Clientid"];
            tc_client_info.Name = (string)row["Name"];
            tc_client_info.Sex = (string)row["Sex"];
            // Birthday and Tracktime are read as strings, while the card and audit dates below are
            // DateTime.
            tc_client_info.Birthday = (string)row["Birthday"];
            tc_client_info.Mailbox = (string)row["Mailbox"];
            tc_client_info.Phone = (string)row["Phone"];
            tc_client_info.Credentials = (string)row["Credentials"];
            tc_client_info.Code = (string)row["Code"];
            tc_client_info.Address = (string)row["Address"];
            tc_client_info.Remark = (string)row["Remark"];
            tc_client_info.Cardtypeid = (int)row["Cardtypeid"];
            tc_client_info.Quote = (string)row["Quote"];
            tc_client_info.Sourceid = (int)row["Sourceid"];
            tc_client_info.Tracktime = (string)row["Tracktime"];
            tc_client_info.Trackdscription = (string)row["Trackdscription"];
            // Shopid read here is what the lookups match on, together with Clientid.
            tc_client_info.Shopid = (int)row["Shopid"];
            tc_client_info.Uid = (int)row["Uid"];
            // The unboxing cast needs the column to come back as double, which SqlClient gives for
            // SQL float.
            tc_client_info.Cmoney = (double)row["Cmoney"];
            tc_client_info.Cactivedate = (DateTime)row["Cactivedate"];
            tc_client_info.Cpractivedeate = (DateTime)row["Cpractivedeate"];
            tc_client_info.Ccardstate = (int)row["Ccardstate"];
            tc_client_info.Htcardstate = (int)row["Htcardstate"];
            tc_client_info.Shenhetime = (DateTime)row["Shenhetime"];
            tc_client_info.Tijiaotime = (DateTime)row["Tijiaotime"];
            tc_client_info.Hetongid = (string)row["Hetongid"];
            tc_client_info.Shenheyijian = (string)row["Shenheyijian"];
            tc_client_info.Ccardindex = (string)row["Ccardindex"];
            tc_client_info.Ccardfaceindex = (string)row["Ccardfaceindex"];
            // The "as" form turns NULL, or any non-string value, into null instead of throwing.
            tc_client_info.Xjpd = row["Xjpd"] as string;
            tc_client_info.Dlyx = row["Dlyx"] as string;
            tc_client_info.Qqmsn = (string)row["Qqmsn"];
            tc_client_info.Jjlxr = (string)row["Jjlxr"];
            tc_client_info.Lxrphone = (string)row["Lxrphone"];
            tc_client_info.Tjmember = (string)row["Tjmember"];
            tc_client_info.Tjmembercard = (string)row["Tjmembercard"];
            tc_client_info.Guoji = (string)row["Guoji"];
            tc_client_info.Company = (string)row["Company"];
            tc_client_info.Catchername = (string)row["Catchername"];
            return tc_client_info;
        }

        /// <summary>
        /// Each parameter's type is inferred from its value's .NET type, and null properties become
        /// DBNull in DBHelper.AddParameters.
        /// </summary>
        private static SqlParameter[] GetParameters(Tc_client_info tc_client_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@Clientid", tc_client_info.Clientid),
                new SqlParameter("@Name", tc_client_info.Name),
                new SqlParameter("@Sex", tc_client_info.Sex),
                new SqlParameter("@Birthday", tc_client_info.Birthday),
                new SqlParameter("@Mailbox", tc_client_info.Mailbox),
                new SqlParameter("@Phone", tc_client_info.Phone),
                new SqlParameter("@Credentials", tc_client_info.Credentials),
                new SqlParameter("@Code", tc_client_info.Code),
                new SqlParameter("@Address", tc_client_info.Address),
                new SqlParameter("@Remark", tc_client_info.Remark),
                new SqlParameter("@Cardtypeid", tc_client_info.Cardtypeid),
                new SqlParameter("@Quote", tc_client_info.Quote),
                new SqlParameter("@Sourceid", tc_client_info.Sourceid),
                new SqlParameter("@Tracktime", tc_client_info.Tracktime),
                new SqlParameter("@Trackdscription", tc_client_info.Trackdscription),
                new SqlParameter("@Shopid", tc_client_info.Shopid),
                new SqlParameter("@Uid", tc_client_info.Uid),
                new SqlParameter("@Cmoney", tc_client_info.Cmoney),
                new SqlParameter("@Cactivedate", tc_client_info.Cactivedate),
                new SqlParameter("@Cpractivedeate", tc_client_info.Cpractivedeate),
                new SqlParameter("@Ccardstate", tc_client_info.Ccardstate),
                new SqlParameter("@Htcardstate", tc_client_info.Htcardstate),
                new SqlParameter("@Shenhetime", tc_client_info.Shenhetime),
                new SqlParameter("@Tijiaotime", tc_client_info.Tijiaotime),
                new SqlParameter("@Hetongid", tc_client_info.Hetongid),
                new SqlParameter("@Shenheyijian", tc_client_info.Shenheyijian),
                new SqlParameter("@Ccardindex", tc_client_info.Ccardindex),
                new SqlParameter("@Ccardfaceindex", tc_client_info.Ccardfaceindex),
                new SqlParameter("@Xjpd", tc_client_info.Xjpd),
                new SqlParameter("@Dlyx", tc_client_info.Dlyx),
                new SqlParameter("@Qqmsn", tc_client_info.Qqmsn),
                new SqlParameter("@Jjlxr", tc_client_info.Jjlxr),
                new SqlParameter("@Lxrphone", tc_client_info.Lxrphone),
                new SqlParameter("@Tjmember", tc_client_info.Tjmember),
                new SqlParameter("@Tjmembercard", tc_client_info.Tjmembercard),
                new SqlParameter("@Guoji", tc_client_info.Guoji),
                new SqlParameter("@Company", tc_client_info.Company),
                new SqlParameter("@Catchername", tc_client_info.Catchername)
            };
        }
    }
}
