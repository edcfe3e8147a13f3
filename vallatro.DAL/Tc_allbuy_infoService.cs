/*
 * Stores and queries Tc_allbuy_info rows through DBHelper and builds sales reports from them.
 * Plain reads pass through GetTc_allbuy_infosBySql and GetTc_allbuy_info, and writes use
 * GetParameters, so those column lists must match the insert and update text. The report methods
 * all funnel into GetReport. It joins each purchase to Tc_consume_info, optionally to
 * Tc_member_card, adds filter conditions and wraps them in a select list (Detail or Sums) and an
 * ordering or grouping tail chosen by the caller. Reports come back as untyped DataTables, not
 * model objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_allbuy_infoService
    {
        public static Tc_allbuy_info AddTc_allbuy_info(Tc_allbuy_info tc_allbuy_info)
        {
            string sql = "insert into Tc_allbuy_info (sellId, buyname, buyprice, buynum, isok, buyw, buyokprice, buystime, buyetime, fileid, buytype, cardIndex, discountType, discountPrice, isCheckint, buyoper, cardtime, cdortd, selltype, salerid, salername, saleremarks, receivedmoney, shopid, ishave, isTiming, isCheckout) values (@sellId, @buyname, @buyprice, @buynum, @isok, @buyw, @buyokprice, @buystime, @buyetime, @fileid, @buytype, @cardIndex, @discountType, @discountPrice, @isCheckint, @buyoper, @cardtime, @cdortd, @selltype, @salerid, @salername, @saleremarks, @receivedmoney, @shopid, @ishave, @isTiming, @isCheckout); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_allbuy_info)).Rows[0][0]);
            return GetTc_allbuy_infoByAllbuyid(newId);
        }

        public static void DeleteTc_allbuy_info(Tc_allbuy_info tc_allbuy_info)
        {
            DeleteTc_allbuy_infoByAllbuyid(tc_allbuy_info.Allbuyid);
        }

        public static void DeleteTc_allbuy_infoByAllbuyid(int allbuyid)
        {
            DBHelper.ExecuteCommand("delete from Tc_allbuy_info where allbuyid = @allbuyid", new SqlParameter("@allbuyid", allbuyid));
        }

        /// <summary>
        /// Ignores how many rows the update touched, so an allbuyid with no row changes nothing
        /// without notice.
        /// </summary>
        public static void ModifyTc_allbuy_info(Tc_allbuy_info tc_allbuy_info)
        {
            string sql = "update Tc_allbuy_info set sellId = @sellId, buyname = @buyname, buyprice = @buyprice, buynum = @buynum, isok = @isok, buyw = @buyw, buyokprice = @buyokprice, buystime = @buystime, buyetime = @buyetime, fileid = @fileid, buytype = @buytype, cardIndex = @cardIndex, discountType = @discountType, discountPrice = @discountPrice, isCheckint = @isCheckint, buyoper = @buyoper, cardtime = @cardtime, cdortd = @cdortd, selltype = @selltype, salerid = @salerid, salername = @salername, saleremarks = @saleremarks, receivedmoney = @receivedmoney, shopid = @shopid, ishave = @ishave, isTiming = @isTiming, isCheckout = @isCheckout where allbuyid = @allbuyid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_allbuy_info));
        }

        public static IList<Tc_allbuy_info> GetAllTc_allbuy_infos()
        {
            return GetTc_allbuy_infosBySql("select * from Tc_allbuy_info");
        }

        public static Tc_allbuy_info GetTc_allbuy_infoByAllbuyid(int allbuyid)
        {
            IList<Tc_allbuy_info> list = GetTc_allbuy_infosBySql("select * from Tc_allbuy_info where allbuyid = @allbuyid", new SqlParameter("@allbuyid", allbuyid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Of all rows with this sellId, returns only the one with the highest allbuyid; rows 7, 12
        /// and 9 give row 12. Returns null when none match.
        /// </summary>
        public static Tc_allbuy_info GetTc_allbuy_infoByAllsellid(int sellid)
        {
            IList<Tc_allbuy_info> list = GetTc_allbuy_infosBySql("select top 1 * from Tc_allbuy_info where sellId = @sellId order by allbuyid desc", new SqlParameter("@sellId", sellid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Same as the previous lookup, but cdortd must also equal changdi exactly.
        /// </summary>
        public static Tc_allbuy_info GetTc_allbuy_infoByAllsellidByPlace(int sellid, string changdi)
        {
            IList<Tc_allbuy_info> list = GetTc_allbuy_infosBySql("select top 1 * from Tc_allbuy_info where sellId = @sellId and cdortd = @cdortd order by allbuyid desc", new SqlParameter("@sellId", sellid), new SqlParameter("@cdortd", changdi));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// This method and GetByFileid return rows in ascending allbuyid order. Older inserts come
        /// first.
        /// </summary>
        public static IList<Tc_allbuy_info> GetByCardIndex(string cardIndex)
        {
            return GetTc_allbuy_infosBySql("select * from Tc_allbuy_info where cardIndex = @cardIndex order by allbuyid", new SqlParameter("@cardIndex", cardIndex));
        }

        public static IList<Tc_allbuy_info> GetByFileid(string fileid)
        {
            return GetTc_allbuy_infosBySql("select * from Tc_allbuy_info where fileid = @fileid order by allbuyid", new SqlParameter("@fileid", fileid));
        }

        /// <summary>
        /// Sorted by buytype and then by allbuyid, so rows of one type sit together in insertion
        /// order.
        /// </summary>
        public static IList<Tc_allbuy_info> GetTc_allbuy_infoBySqlbuytypeshopid(int shopid)
        {
            return GetTc_allbuy_infosBySql("select * from Tc_allbuy_info where shopid = @shopid order by buytype, allbuyid", new SqlParameter("@shopid", shopid));
        }

        /// <summary>
        /// Sets buynum on every row whose sellId equals giId and whose isok equals isOK, not just
        /// one. Returns ExecuteCommand's result unchanged.
        /// </summary>
        public static int UpdateNumber(int giId, int num, string isOK)
        {
            return DBHelper.ExecuteCommand("update Tc_allbuy_info set buynum = @buynum where sellId = @sellId and isok = @isok",
                new SqlParameter("@buynum", num), new SqlParameter("@sellId", giId), new SqlParameter("@isok", isOK));
        }

        /// <summary>
        /// Detail report with one row per purchase, ordered by buystime. goodname is matched as a
        /// substring of buyname, typename filters buytype, and cardtype is compared with con.name.
        /// sellId is passed as 0 and cardTypeId as null.
        /// </summary>
        public static DataTable GetBySellMassage(string goodname, string oper, string cardtype, string startTime, string endTime, int shopid, string typename)
        {
            return GetReport(Detail, " order by buy.buystime", goodname, 0, typename, oper, cardtype, null, startTime, endTime, shopid);
        }

        /// <summary>
        /// Like GetBySellMassage, but the name and sellId come from info and pro supplies the
        /// buytype filter.
        /// </summary>
        public static DataTable GetBySome(Tc_goods_info info, string startTime, string endTime, string pro, int shopId, string cardtype, string oper)
        {
            return GetReport(Detail, " order by buy.buystime", info.GoodsName, info.GiId, pro, oper, cardtype, null, startTime, endTime, shopId);
        }

        /// <summary>
        /// Totals per buyname for a goods item within DateTime bounds. No type, operator or name
        /// filters apply.
        /// </summary>
        public static DataTable GetBySomeChart(Tc_goods_info info, DateTime startTime, DateTime endTime, int shopId)
        {
            return GetReport("select buy.buyname, " + Sums, " group by buy.buyname order by buy.buyname", info.GoodsName, info.GiId, null, null, null, null, startTime, endTime, shopId);
        }

        /// <summary>
        /// Totals per buytype with string time bounds, optionally narrowed by typename and
        /// operator.
        /// </summary>
        public static DataTable GetResultBySome(Tc_goods_info info, string startTime, string endTime, int shopId, string oper, string typename)
        {
            return GetReport("select buy.buytype, " + Sums, " group by buy.buytype order by buy.buytype", info.GoodsName, info.GiId, typename, oper, null, null, startTime, endTime, shopId);
        }

        /// <summary>
        /// Same grouping as GetResultBySome, but with DateTime bounds and no type or operator
        /// filter.
        /// </summary>
        public static DataTable GetResultBySomeChart(Tc_goods_info info, DateTime stime, DateTime etime, int shopId)
        {
            return GetReport("select buy.buytype, " + Sums, " group by buy.buytype order by buy.buytype", info.GoodsName, info.GiId, null, null, null, null, stime, etime, shopId);
        }

        /// <summary>
        /// Totals per sellId, buyname and buytype. The grouping list matches the select list, which
        /// SQL Server requires for the non-aggregated columns. shopid arrives as a string and is
        /// passed on unchanged.
        /// </summary>
        public static DataTable GetAllgoods(Tc_goods_info info, string shopid, string startTime, string endTime, string cbuser, string typename)
        {
            return GetReport("select buy.sellId, buy.buyname, buy.buytype, " + Sums, " group by buy.sellId, buy.buyname, buy.buytype order by buy.buyname", info.GoodsName, info.GiId, typename, cbuser, null, null, startTime, endTime, shopid);
        }

        /// <summary>
        /// In this class, only this method and GetEntertainTuxing pass cardTypeId, so only their
        /// queries add the join to Tc_member_card. Goods name and sellId filters are left out.
        /// </summary>
        public static DataTable GetEntertain(string cardTypeId, DateTime StarTime, DateTime EndTime, string shopId, string buyoper)
        {
            return GetReport(Detail, " order by buy.buystime", null, 0, null, buyoper, null, cardTypeId, StarTime, EndTime, shopId);
        }

        /// <summary>
        /// Same filters as GetEntertain, but summed per buyname instead of listed row by row.
        /// </summary>
        public static DataTable GetEntertainTuxing(string cardTypeId, DateTime StarTime, DateTime EndTime, string shopId, string buyoper)
        {
            return GetReport("select buy.buyname, " + Sums, " group by buy.buyname order by buy.buyname", null, 0, null, buyoper, null, cardTypeId, StarTime, EndTime, shopId);
        }

        /// <summary>
        /// sumMoney multiplies buynum by buyokprice after converting that text price to
        /// decimal(18,2). For buynum 3 and buyokprice '12.50' it is 37.5. A price text that cannot
        /// convert makes SQL Server fail the whole query.
        /// </summary>
        private const string Detail = "select buy.allbuyid, buy.fileid, con.membercard, con.name, buy.sellId, buy.buyname, buy.buytype, buy.buyprice, buy.buyokprice, buy.buynum, buy.buynum * convert(decimal(18,2), buy.buyokprice) as sumMoney, buy.buyoper, buy.buystime, buy.shopid";

        /// <summary>
        /// Aggregate columns for the grouped reports. Rows (buynum 2, buyokprice '10') and (1,
        /// '5.5') in one group give buynum 3 and sumMoney 25.5. Callers put their group columns
        /// before this text and must group by the same columns in the tail.
        /// </summary>
        private const string Sums = "sum(buy.buynum) as buynum, sum(buy.buynum * convert(decimal(18,2), buy.buyokprice)) as sumMoney";

        /// <summary>
        /// Assembles the query in a fixed order: select list, from clause with the consume join,
        /// optional card join, where conditions, then tail. startTime, endTime and shopid are typed
        /// object, so callers can pass strings or DateTime values and an int or string shop id.
        /// tail is appended directly, so it needs its own leading space, as every caller's has.
        /// </summary>
        private static DataTable GetReport(string select, string tail, string buyname, int sellId, string buytype, string oper, string cardname, string cardTypeId, object startTime, object endTime, object shopid)
        {
            List<SqlParameter> para = new List<SqlParameter>();
            // Being an inner join, this drops purchases whose fileid has no matching conId in
            // Tc_consume_info.
            string sql = select + " from Tc_allbuy_info buy inner join Tc_consume_info con on buy.fileid = con.conId";
            // The card condition is built before the others because its join must appear ahead of
            // the where clause. The join is added only when that condition comes back as non-empty
            // text.
            string card = DBHelper.Filter(para, "card.cardTypeId = @cardTypeId", "@cardTypeId", cardTypeId);
            if (card != "")
            {
                sql += " inner join Tc_member_card card on card.cardIndex = con.membercard";
            }
            // where 1=1 gives the condition fragments a base to follow, so they can be
            // concatenated one after another.
            sql += " where 1=1" + card
                + DBHelper.Filter(para, "buy.buyname like '%' + @buyname + '%'", "@buyname", buyname)
                + DBHelper.Filter(para, "buy.sellId = @sellId", "@sellId", sellId)
                + DBHelper.Filter(para, "buy.buytype = @buytype", "@buytype", buytype)
                + DBHelper.Filter(para, "buy.buyoper = @buyoper", "@buyoper", oper)
                + DBHelper.Filter(para, "con.name = @cardname", "@cardname", cardname)
                + DBHelper.Filter(para, "buy.buystime >= @startTime", "@startTime", startTime)
                + DBHelper.Filter(para, "buy.buystime <= @endTime", "@endTime", endTime)
                + DBHelper.Filter(para, "buy.shopid = @shopid", "@shopid", shopid);
            // para holds the parameters gathered by the Filter calls above, passed alongside the
            // finished text.
            return DBHelper.GetDataSet(sql + tail, para.ToArray());
        }

        private static IList<Tc_allbuy_info> GetTc_allbuy_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_allbuy_info> list = new List<Tc_allbuy_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_allbuy_info(row));
            }
            return list;
        }

        /// <summary>
        /// The casts fix the column types: buyprice and buyokprice are strings, buynum and
        /// receivedmoney double, discountPrice decimal, ishave and isTiming bool, isCheckout int. A
        /// NULL or differently typed column throws InvalidCastException.
        /// </summary>
        private static Tc_allbuy_info GetTc_allbuy_info(DataRow row)
        {
            Tc_allbuy_info tc_allbuy_info = new Tc_allbuy_info();
            tc_allbuy_info.Allbuyid = (int)row["allbuyid"];
            tc_allbuy_info.SellId = (int)row["sellId"];
            tc_allbuy_info.Buyname = (string)row["buyname"];
            tc_allbuy_info.Buyprice = (string)row["buyprice"];
            tc_allbuy_info.Buynum = (double)row["buynum"];
            tc_allbuy_info.Isok = (string)row["isok"];
            tc_allbuy_info.Buyw = (string)row["buyw"];
            tc_allbuy_info.Buyokprice = (string)row["buyokprice"];
            tc_allbuy_info.Buystime = (DateTime)row["buystime"];
            tc_allbuy_info.Buyetime = (DateTime)row["buyetime"];
            tc_allbuy_info.Fileid = (string)row["fileid"];
            tc_allbuy_info.Buytype = (string)row["buytype"];
            tc_allbuy_info.CardIndex = (string)row["cardIndex"];
            tc_allbuy_info.DiscountType = (string)row["discountType"];
            tc_allbuy_info.DiscountPrice = (decimal)row["discountPrice"];
            tc_allbuy_info.IsCheckint = (string)row["isCheckint"];
            tc_allbuy_info.Buyoper = (string)row["buyoper"];
            tc_allbuy_info.Cardtime = (string)row["cardtime"];
            tc_allbuy_info.Cdortd = (string)row["cdortd"];
            tc_allbuy_info.Selltype = (string)row["selltype"];
            tc_allbuy_info.Salerid = (int)row["salerid"];
            tc_allbuy_info.Salername = (string)row["salername"];
            tc_allbuy_info.Saleremarks = (string)row["saleremarks"];
            tc_allbuy_info.Receivedmoney = (double)row["receivedmoney"];
            tc_allbuy_info.Shopid = (int)row["shopid"];
            tc_allbuy_info.Ishave = (bool)row["ishave"];
            tc_allbuy_info.IsTiming = (bool)row["isTiming"];
            tc_allbuy_info.IsCheckout = (int)row["isCheckout"];
            return tc_allbuy_info;
        }

        private static SqlParameter[] GetParameters(Tc_allbuy_info tc_allbuy_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@allbuyid", tc_allbuy_info.Allbuyid),
                new SqlParameter("@sellId", tc_allbuy_info.SellId),
                new SqlParameter("@buyname", tc_allbuy_info.Buyname),
                new SqlParameter("@buyprice", tc_allbuy_info.Buyprice),
                new SqlParameter("@buynum", tc_allbuy_info.Buynum),
                new SqlParameter("@isok", tc_allbuy_info.Isok),
                new SqlParameter("@buyw", tc_allbuy_info.Buyw),
                new SqlParameter("@buyokprice", tc_allbuy_info.Buyokprice),
                new SqlParameter("@buystime", tc_allbuy_info.Buystime),
                new SqlParameter("@buyetime", tc_allbuy_info.Buyetime),
                new SqlParameter("@fileid", tc_allbuy_info.Fileid),
                new SqlParameter("@buytype", tc_allbuy_info.Buytype),
                new SqlParameter("@cardIndex", tc_allbuy_info.CardIndex),
                new SqlParameter("@discountType", tc_allbuy_info.DiscountType),
                new SqlParameter("@discountPrice", tc_allbuy_info.DiscountPrice),
                new SqlParameter("@isCheckint", tc_allbuy_info.IsCheckint),
                new SqlParameter("@buyoper", tc_allbuy_info.Buyoper),
                new SqlParameter("@cardtime", tc_allbuy_info.Cardtime),
                new SqlParameter("@cdortd", tc_allbuy_info.Cdortd),
                new SqlParameter("@selltype", tc_allbuy_info.Selltype),
                new SqlParameter("@salerid", tc_allbuy_info.Salerid),
                new SqlParameter("@salername", tc_allbuy_info.Salername),
                new SqlParameter("@saleremarks", tc_allbuy_info.Saleremarks),
                new SqlParameter("@receivedmoney", tc_allbuy_info.Receivedmoney),
                new SqlParameter("@shopid", tc_allbuy_info.Shopid),
                new SqlParameter("@ishave", tc_allbuy_info.Ishave),
                new SqlParameter("@isTiming", tc_allbuy_info.IsTiming),
                new SqlParameter("@isCheckout", tc_allbuy_info.IsCheckout)
            };
        }
    }
}
