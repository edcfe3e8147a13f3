/*
 * Reads and writes rows of the Tc_consume_info table through DBHelper, turning each row into a
 * Tc_consume_info object and each object back into parameters. Every read goes through
 * GetTc_consume_infosBySql, which builds a list with GetTc_consume_info. Single-record lookups are
 * list queries that return the first element or null. Both the insert and the update take their
 * values from GetParameters, and the insert reads back the new identity and fetches the row again.
 * Most lookups sort by opentime, and GetAllTc_consume_infosByadshopid treats a shop id of 0 as all
 * shops.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    /// <summary>
    /// Has no fields, so the calls share nothing but the database itself and can be made in any
    /// order.
    /// </summary>
    public static class Tc_consume_infoService
    {
        /// <summary>
        /// Inserts every column except conId, which the insert text leaves out so the database
        /// assigns it. The input object's ConId is ignored and is not updated.
        /// </summary>
        public static Tc_consume_info AddTc_consume_info(Tc_consume_info tc_consume_info)
        {
            // The trailing select @@IDENTITY returns the last identity value made in the session.
            // The same batch therefore yields a one-row, one-column table holding the new conId.
            string sql = "insert into Tc_consume_info (name, adescribe, casher, membercard, shopname, opentime, endtime, constate, conmoney, confile, paymode, remarks, cardcash, isTiming, sumPay, sumFavPay, serviceId, shopid) values (@name, @adescribe, @casher, @membercard, @shopname, @opentime, @endtime, @constate, @conmoney, @confile, @paymode, @remarks, @cardcash, @isTiming, @sumPay, @sumFavPay, @serviceId, @shopid); select @@IDENTITY";
            // @@IDENTITY comes back as a SQL numeric, so Convert.ToInt32 is used; an (int) cast
            // would throw on the boxed decimal.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_consume_info)).Rows[0][0]);
            // Reading the row again returns the values as stored, including the new ConId, and
            // yields null if the row cannot be found.
            return GetTc_consume_infoByConId(newId);
        }

        /// <summary>
        /// Deletes by the object's ConId only, and no other property is compared. The count from
        /// the delete is discarded.
        /// </summary>
        public static void DeleteTc_consume_info(Tc_consume_info tc_consume_info)
        {
            DeleteTc_consume_infoByConId(tc_consume_info.ConId);
        }

        /// <summary>
        /// Returns whatever DBHelper.ExecuteCommand reports for the delete; a conId with no row
        /// deletes nothing.
        /// </summary>
        public static int DeleteTc_consume_infoByConId(int conId)
        {
            return DBHelper.ExecuteCommand("delete from Tc_consume_info where conId = @conId", new SqlParameter("@conId", conId));
        }

        /// <summary>
        /// Overwrites every column of the row whose conId equals the object's ConId. A ConId with
        /// no matching row changes nothing, and the discarded result gives no sign of it.
        /// </summary>
        public static void ModifyTc_consume_info(Tc_consume_info tc_consume_info)
        {
            // para starts null and GetSql_SqlParamter fills it through ref. C# evaluates arguments
            // left to right, so para is set before it is read as the second argument.
            SqlParameter[] para = null;
            DBHelper.ExecuteCommand(GetSql_SqlParamter(tc_consume_info, ref para), para);
        }

        /// <summary>
        /// Returns the update text and, through ref, the parameter array it needs, so a caller can
        /// run the same update on its own command. Any array passed in para is replaced.
        /// </summary>
        public static string GetSql_SqlParamter(Tc_consume_info tc_consume_info, ref SqlParameter[] para)
        {
            // Uses the same parameter set as the insert; here @conId is the one that picks the row
            // in the where clause.
            para = GetParameters(tc_consume_info);
            return "update Tc_consume_info set name = @name, adescribe = @adescribe, casher = @casher, membercard = @membercard, shopname = @shopname, opentime = @opentime, endtime = @endtime, constate = @constate, conmoney = @conmoney, confile = @confile, paymode = @paymode, remarks = @remarks, cardcash = @cardcash, isTiming = @isTiming, sumPay = @sumPay, sumFavPay = @sumFavPay, serviceId = @serviceId, shopid = @shopid where conId = @conId";
        }

        /// <summary>
        /// Sets constate to 5 for one record and returns DBHelper.ExecuteCommand's result. The id
        /// arrives as a string and is sent as a string parameter, so the server converts it when
        /// comparing it with the integer conId.
        /// </summary>
        public static int UpdateState(string conID)
        {
            return DBHelper.ExecuteCommand("update Tc_consume_info set constate = 5 where conId = @conId", new SqlParameter("@conId", conID));
        }

        /// <summary>
        /// Has no order by, so rows come back in whatever order the server gives.
        /// </summary>
        public static IList<Tc_consume_info> GetAllTc_consume_infos()
        {
            return GetTc_consume_infosBySql("select * from Tc_consume_info");
        }

        public static Tc_consume_info GetTc_consume_infoByConId(int conId)
        {
            IList<Tc_consume_info> list = GetTc_consume_infosBySql("select * from Tc_consume_info where conId = @conId", new SqlParameter("@conId", conId));
            // conId is the key the insert assigns, so at most one row is expected. An unknown id
            // gives null rather than an exception.
            return list.Count > 0 ? list[0] : null;
        }

        public static IList<Tc_consume_info> GetAllTc_consume_infosByshopid(int shopid)
        {
            // Returns one shop's records, with the earliest opentime first.
            return GetTc_consume_infosBySql("select * from Tc_consume_info where shopid = @shopid order by opentime", new SqlParameter("@shopid", shopid));
        }

        /// <summary>
        /// A shopid of 0 selects every shop's records, sorted by opentime like the single-shop
        /// query. Any other value, e.g. 3, passes to GetAllTc_consume_infosByshopid(3). Negative
        /// ids get no special case and simply match rows that carry them.
        /// </summary>
        public static IList<Tc_consume_info> GetAllTc_consume_infosByadshopid(int shopid)
        {
            if (shopid == 0)
            {
                return GetTc_consume_infosBySql("select * from Tc_consume_info order by opentime");
            }
            return GetAllTc_consume_infosByshopid(shopid);
        }

        public static IList<Tc_consume_info> GetByCardIndex(string cardIndex)
        {
            // Matches membercard exactly against cardIndex; an empty list means the card has no
            // records.
            return GetTc_consume_infosBySql("select * from Tc_consume_info where membercard = @membercard order by opentime", new SqlParameter("@membercard", cardIndex));
        }

        /// <summary>
        /// between includes both ends, so an eDate at midnight keeps a record opened exactly then
        /// but drops records opened later that day.
        /// </summary>
        public static IList<Tc_consume_info> GetByCardIndexAndDate(string cardIndex, DateTime sDate, DateTime eDate)
        {
            return GetTc_consume_infosBySql("select * from Tc_consume_info where membercard = @membercard and opentime between @sDate and @eDate order by opentime",
                new SqlParameter("@membercard", cardIndex), new SqlParameter("@sDate", sDate), new SqlParameter("@eDate", eDate));
        }

        /// <summary>
        /// Uses the same inclusive between rule as GetByCardIndexAndDate, but across all cards.
        /// </summary>
        public static IList<Tc_consume_info> GetBySome(DateTime startDate, DateTime endDate)
        {
            return GetTc_consume_infosBySql("select * from Tc_consume_info where opentime between @startDate and @endDate order by opentime",
                new SqlParameter("@startDate", startDate), new SqlParameter("@endDate", endDate));
        }

        /// <summary>
        /// Several rows may share an adescribe; top 1 with order by conId desc picks the one with
        /// the highest conId. Returns null when none match.
        /// </summary>
        public static Tc_consume_info GetTc_consume_infoByAdescribe(string adescribe)
        {
            IList<Tc_consume_info> list = GetTc_consume_infosBySql("select top 1 * from Tc_consume_info where adescribe = @adescribe order by conId desc", new SqlParameter("@adescribe", adescribe));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns a one-row table whose conId column holds the highest conId, e.g. 12 for ids 3, 7
        /// and 12. On an empty table max gives NULL, and isnull turns it into 0.
        /// </summary>
        public static DataTable GetByconId()
        {
            return DBHelper.GetDataSet("select isnull(max(conId), 0) as conId from Tc_consume_info");
        }

        /// <summary>
        /// Every query in the class runs through this helper, with values sent as parameters. Rows
        /// are mapped in result order, so the list keeps the query's order by, and no rows gives an
        /// empty list.
        /// </summary>
        private static IList<Tc_consume_info> GetTc_consume_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_consume_info> list = new List<Tc_consume_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_consume_info(row));
            }
            return list;
        }

        /// <summary>
        /// Direct casts need each column to be non-NULL and of the exact type. A NULL arrives as
        /// DBNull.Value and throws InvalidCastException, and so would a decimal value cast to
        /// double. Column names must match the select * output.
        /// </summary>
        private static Tc_consume_info GetTc_consume_info(DataRow row)
        {
            Tc_consume_info tc_consume_info = new Tc_consume_info();
            tc_consume_info.ConId = (int)row["conId"];
            tc_consume_info.Name = (string)row["name"];
            tc_consume_info.Adescribe = (string)row["adescribe"];
            tc_consume_info.Casher = (string)row["casher"];
            tc_consume_info.Membercard = (string)row["membercard"];
            tc_consume_info.Shopname = (string)row["shopname"];
            tc_consume_info.Opentime = (DateTime)row["opentime"];
            tc_consume_info.Endtime = (DateTime)row["endtime"];
            tc_consume_info.Constate = (int)row["constate"];
            // conmoney, sumPay and sumFavPay are unboxed as double, so those columns must be SQL
            // float.
            tc_consume_info.Conmoney = (double)row["conmoney"];
            tc_consume_info.Confile = (string)row["confile"];
            tc_consume_info.Paymode = (string)row["paymode"];
            tc_consume_info.Remarks = (string)row["remarks"];
            tc_consume_info.Cardcash = (string)row["cardcash"];
            // isTiming must be a bit column to unbox as bool.
            tc_consume_info.IsTiming = (bool)row["isTiming"];
            tc_consume_info.SumPay = (double)row["sumPay"];
            tc_consume_info.SumFavPay = (double)row["sumFavPay"];
            tc_consume_info.ServiceId = (int)row["serviceId"];
            tc_consume_info.Shopid = (int)row["shopid"];
            return tc_consume_info;
        }

        private static SqlParameter[] GetParameters(Tc_consume_info tc_consume_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@conId", tc_consume_info.ConId),
                new SqlParameter("@name", tc_consume_info.Name),
                new SqlParameter("@adescribe", tc_consume_info.Adescribe),
                new SqlParameter("@casher", tc_consume_info.Casher),
                new SqlParameter("@membercard", tc_consume_info.Membercard),
                new SqlParameter("@shopname", tc_consume_info.Shopname),
                new SqlParameter("@opentime", tc_consume_info.Opentime),
                new SqlParameter("@endtime", tc_consume_info.Endtime),
                new SqlParameter("@constate", tc_consume_info.Constate),
                new SqlParameter("@conmoney", tc_consume_info.Conmoney),
                new SqlParameter("@confile", tc_consume_info.Confile),
                new SqlParameter("@paymode", tc_consume_info.Paymode),
                new SqlParameter("@remarks", tc_consume_info.Remarks),
                new SqlParameter("@cardcash", tc_consume_info.Cardcash),
                new SqlParameter("@isTiming", tc_consume_info.IsTiming),
                new SqlParameter("@sumPay", tc_consume_info.SumPay),
                new SqlParameter("@sumFavPay", tc_consume_info.SumFavPay),
                new SqlParameter("@serviceId", tc_consume_info.ServiceId),
                new SqlParameter("@shopid", tc_consume_info.Shopid)
            };
        }
    }
}
