/*
 * Manages Tc_member_same rows, which tie a card (cardinfoid) to items, goods or categories with a
 * cut rule, a value and a time window, per shop. Generic reads go through GetTc_member_samesBySql
 * and the DataRow mapper. The card-based lookups all pass through GetByCard, which adds a fixed
 * filter on cardItemOrGood (and, for some, on cardcut) and orders by sameid. Lookups and deletes
 * by sameid also require a matching shopid. The update matches on sameid alone, and the card
 * lookups ignore shopid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_member_sameService
    {
        public static Tc_member_same AddTc_member_same(Tc_member_same tc_member_same)
        {
            string sql = "insert into Tc_member_same (cardItemName, cardItemOrGood, itemnum, cardcut, cardvalue, cardinfoid, startTime, etime, nowtime, shopid) values (@cardItemName, @cardItemOrGood, @itemnum, @cardcut, @cardvalue, @cardinfoid, @startTime, @etime, @nowtime, @shopid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_member_same)).Rows[0][0]);
            // If the shop id stored differs from the one on the object, this lookup finds nothing
            // and returns null.
            return GetTc_member_sameBySameid(newId, tc_member_same.Shopid);
        }

        public static void DeleteTc_member_same(Tc_member_same tc_member_same)
        {
            DeleteTc_member_sameBySameid(tc_member_same.Sameid, tc_member_same.Shopid);
        }

        public static int DeleteTc_member_sameBySameid(int sameid, int shopid)
        {
            // Returns the number of rows removed; 0 when the sameid is not stored under this
            // shopid.
            return DBHelper.ExecuteCommand("delete from Tc_member_same where sameid = @sameid and shopid = @shopid", new SqlParameter("@sameid", sameid), new SqlParameter("@shopid", shopid));
        }

        public static int DeleteTc_member_sameByCardinfoid(int cardinfoid, int shopid)
        {
            // Removes every row of one card in one shop and returns how many went; rows of the
            // same card under other shops stay.
            return DBHelper.ExecuteCommand("delete from Tc_member_same where cardinfoid = @cardinfoid and shopid = @shopid", new SqlParameter("@cardinfoid", cardinfoid), new SqlParameter("@shopid", shopid));
        }

        public static int ModifyTc_member_same(Tc_member_same tc_member_same)
        {
            // Matches on sameid alone and writes shopid from the object, so the update can move a
            // row to another shop; the return value is the count of updated rows.
            string sql = "update Tc_member_same set cardItemName = @cardItemName, cardItemOrGood = @cardItemOrGood, itemnum = @itemnum, cardcut = @cardcut, cardvalue = @cardvalue, cardinfoid = @cardinfoid, startTime = @startTime, etime = @etime, nowtime = @nowtime, shopid = @shopid where sameid = @sameid";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_member_same));
        }

        public static IList<Tc_member_same> GetAllTc_member_sames()
        {
            return GetTc_member_samesBySql("select * from Tc_member_same");
        }

        public static Tc_member_same GetTc_member_sameBySameid(int sameid, int shopid)
        {
            IList<Tc_member_same> list = GetTc_member_samesBySql("select * from Tc_member_same where sameid = @sameid and shopid = @shopid", new SqlParameter("@sameid", sameid), new SqlParameter("@shopid", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        public static IList<Tc_member_same> GetProjectJinzhi(int cardinfoid)
        {
            // Returns all rows of the card that carry these two literal values, in sameid order;
            // no shopid filter applies.
            return GetByCard("cardItemOrGood = '项目' and cardcut = '禁止'", cardinfoid);
        }

        public static Tc_member_same GetProjectzhePrice(int cardinfoid)
        {
            IList<Tc_member_same> list = GetByCard("cardItemOrGood = '项目' and cardcut = '折扣价'", cardinfoid);
            // When several rows match, the one with the lowest sameid is returned, because
            // GetByCard orders by sameid; null when none match.
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_member_same GetProjectZhekou(int cardinfoid)
        {
            IList<Tc_member_same> list = GetByCard("cardItemOrGood = '项目' and cardcut = '折扣'", cardinfoid);
            return list.Count > 0 ? list[0] : null;
        }

        public static IList<Tc_member_same> GetProjectNum(int cardinfoid)
        {
            // itemnum <> '' drops rows whose itemnum is empty and also rows where it is NULL,
            // since a comparison with NULL is never true.
            return GetByCard("cardItemOrGood = '项目' and itemnum <> ''", cardinfoid);
        }

        public static IList<Tc_member_same> GetProjectName(int cardinfoid)
        {
            return GetByCard("cardItemOrGood = '项目'", cardinfoid);
        }

        public static IList<Tc_member_same> GetBygood(string cardid)
        {
            // The card id arrives as a string and is bound as text; SQL Server converts it to
            // compare with the int cardinfoid column, so "12" finds card 12, while a non-numeric
            // string makes the query fail with a conversion error.
            return GetByCard("cardItemOrGood = '商品'", cardid);
        }

        public static IList<Tc_member_same> GetByType(string cardid)
        {
            return GetByCard("cardItemOrGood = '类别'", cardid);
        }

        /// <summary>
        /// The filter is pasted into the SQL text, so it must be one of the fixed fragments used
        /// above; only the card id travels as a parameter. Taking object lets both the int and the
        /// string callers share this method.
        /// </summary>
        private static IList<Tc_member_same> GetByCard(string filter, object cardinfoid)
        {
            return GetTc_member_samesBySql("select * from Tc_member_same where cardinfoid = @cardinfoid and " + filter + " order by sameid", new SqlParameter("@cardinfoid", cardinfoid));
        }

        private static IList<Tc_member_same> GetTc_member_samesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_same> list = new List<Tc_member_same>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_member_same(row));
            }
            return list;
        }

        private static Tc_member_same GetTc_member_same(DataRow row)
        {
            Tc_member_same tc_member_same = new Tc_member_same();
            tc_member_same.Sameid = (int)row["sameid"];
            tc_member_same.CardItemName = (string)row["cardItemName"];
            tc_member_same.CardItemOrGood = (string)row["cardItemOrGood"];
            tc_member_same.Itemnum = (string)row["itemnum"];
            tc_member_same.Cardcut = (string)row["cardcut"];
            // cardvalue must be a float column to unbox as double; startTime and etime are text
            // while nowtime is a date, and a DBNull in any column throws InvalidCastException.
            tc_member_same.Cardvalue = (double)row["cardvalue"];
            tc_member_same.Cardinfoid = (int)row["cardinfoid"];
            tc_member_same.StartTime = (string)row["startTime"];
            tc_member_same.Etime = (string)row["etime"];
            tc_member_same.Nowtime = (DateTime)row["nowtime"];
            tc_member_same.Shopid = (int)row["shopid"];
            return tc_member_same;
        }

        private static SqlParameter[] GetParameters(Tc_member_same tc_member_same)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@sameid", tc_member_same.Sameid),
                new SqlParameter("@cardItemName", tc_member_same.CardItemName),
                new SqlParameter("@cardItemOrGood", tc_member_same.CardItemOrGood),
                new SqlParameter("@itemnum", tc_member_same.Itemnum),
                new SqlParameter("@cardcut", tc_member_same.Cardcut),
                new SqlParameter("@cardvalue", tc_member_same.Cardvalue),
                new SqlParameter("@cardinfoid", tc_member_same.Cardinfoid),
                new SqlParameter("@startTime", tc_member_same.StartTime),
                new SqlParameter("@etime", tc_member_same.Etime),
                new SqlParameter("@nowtime", tc_member_same.Nowtime),
                new SqlParameter("@shopid", tc_member_same.Shopid)
            };
        }
    }
}
