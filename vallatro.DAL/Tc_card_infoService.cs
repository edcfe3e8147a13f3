/*
 * Manages card definitions in Tc_card_info, each tied to a shop by its shopid column, with add,
 * delete, modify and several lookups. Every read goes through GetTc_card_infosBySql, which runs
 * the query with DBHelper.GetDataSet and maps each row with GetTc_card_info. Writes bind one
 * shared parameter array from GetParameters. The single-record lookups (by ctypeid, by name within
 * a shop, or by name alone) return the first matching row or null. Adding inserts, reads back the
 * identity and reloads the card by ctypeid, so the caller receives the row as stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_card_infoService
    {
        public static Tc_card_info AddTc_card_info(Tc_card_info tc_card_info)
        {
            string sql = "insert into Tc_card_info (name, cardType, cardPrice, cardCash, cardownertime, cardfileok, cardpronum, cardcutnum, cardcutday, cardcutweek, cardweekday, cardcutdaytime, cardcutdayfile, cardleavmax, cardleaveno, cardstopdate, shopid, cardenddate, cardcutdaytimetwo, cardenable, daynum, cardmonth) values (@name, @cardType, @cardPrice, @cardCash, @cardownertime, @cardfileok, @cardpronum, @cardcutnum, @cardcutday, @cardcutweek, @cardweekday, @cardcutdaytime, @cardcutdayfile, @cardleavmax, @cardleaveno, @cardstopdate, @shopid, @cardenddate, @cardcutdaytimetwo, @cardenable, @daynum, @cardmonth); select @@IDENTITY";
            // @@IDENTITY is a decimal, so Convert.ToInt32 converts it. A direct int cast would
            // throw.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_card_info)).Rows[0][0]);
            // Returns the reloaded card, or null if no row with that ctypeid can be read back.
            return GetTc_card_infoByCtypeid(newId);
        }

        public static void DeleteTc_card_info(Tc_card_info tc_card_info)
        {
            // Only Ctypeid is used. A null argument throws NullReferenceException.
            DeleteTc_card_infoByCtypeid(tc_card_info.Ctypeid);
        }

        /// <summary>
        /// Passes back the number ExecuteCommand returns, so callers can compare it with zero.
        /// </summary>
        public static int DeleteTc_card_infoByCtypeid(int ctypeid)
        {
            return DBHelper.ExecuteCommand("delete from Tc_card_info where ctypeid = @ctypeid", new SqlParameter("@ctypeid", ctypeid));
        }

        public static int ModifyTc_card_info(Tc_card_info tc_card_info)
        {
            // Every column, including shopid, is overwritten from the object. The where clause
            // uses Ctypeid, so an object whose Ctypeid was never set (0) only updates a row whose
            // ctypeid is 0.
            string sql = "update Tc_card_info set name = @name, cardType = @cardType, cardPrice = @cardPrice, cardCash = @cardCash, cardownertime = @cardownertime, cardfileok = @cardfileok, cardpronum = @cardpronum, cardcutnum = @cardcutnum, cardcutday = @cardcutday, cardcutweek = @cardcutweek, cardweekday = @cardweekday, cardcutdaytime = @cardcutdaytime, cardcutdayfile = @cardcutdayfile, cardleavmax = @cardleavmax, cardleaveno = @cardleaveno, cardstopdate = @cardstopdate, shopid = @shopid, cardenddate = @cardenddate, cardcutdaytimetwo = @cardcutdaytimetwo, cardenable = @cardenable, daynum = @daynum, cardmonth = @cardmonth where ctypeid = @ctypeid";
            // Returns the ExecuteCommand result unchanged, unlike the bool returned by the
            // tc_autoSendMsg modify.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_card_info));
        }

        public static IList<Tc_card_info> GetAllTc_card_infos(int shopid)
        {
            // Returns only the cards of the given shop. There is no order by, so rows come in
            // whatever order the database returns.
            return GetTc_card_infosBySql("select * from Tc_card_info where shopid = @shopid", new SqlParameter("@shopid", shopid));
        }

        public static IList<Tc_card_info> GetAllTc_card_ByName(int shopid)
        {
            // Uses the same shop filter as GetAllTc_card_infos, sorted by name. Cards with equal
            // names have no defined order among themselves.
            return GetTc_card_infosBySql("select * from Tc_card_info where shopid = @shopid order by name", new SqlParameter("@shopid", shopid));
        }

        /// <summary>
        /// Matches on name and shop together. If several cards in the shop share the name, the
        /// first row returned wins, and with no order by, which row that is is not fixed.
        /// </summary>
        public static Tc_card_info GetTc_card_infoByCardname(string cardname, int shopid)
        {
            IList<Tc_card_info> list = GetTc_card_infosBySql("select * from Tc_card_info where name = @name and shopid = @shopid", new SqlParameter("@name", cardname), new SqlParameter("@shopid", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_card_info GetByCardCash(string cardName)
        {
            // Filters by name alone, with no shopid condition. If the same card name exists in two
            // shops, this returns whichever row the database yields first.
            IList<Tc_card_info> list = GetTc_card_infosBySql("select * from Tc_card_info where name = @name", new SqlParameter("@name", cardName));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_card_info GetByCardPrice(string cardName, int shopid)
        {
            // Runs the same query as GetTc_card_infoByCardname and returns the whole card record,
            // not a price value.
            return GetTc_card_infoByCardname(cardName, shopid);
        }

        public static Tc_card_info GetByCardType(string cardName, int shopid)
        {
            // Also delegates to GetTc_card_infoByCardname, so it behaves the same as
            // GetByCardPrice.
            return GetTc_card_infoByCardname(cardName, shopid);
        }

        public static Tc_card_info GetTc_card_infoByCtypeid(int ctypeid)
        {
            // Returns the first mapped row, or null when no card has that ctypeid.
            IList<Tc_card_info> list = GetTc_card_infosBySql("select * from Tc_card_info where ctypeid = @ctypeid", new SqlParameter("@ctypeid", ctypeid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Private, so only this class supplies SQL here. Any query must return every column the
        /// mapper reads. An empty result gives an empty list.
        /// </summary>
        private static IList<Tc_card_info> GetTc_card_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_card_info> list = new List<Tc_card_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_card_info(row));
            }
            return list;
        }

        /// <summary>
        /// The casts require exact stored types. cardPrice and cardCash must be SQL float to unbox
        /// as double; a decimal or money column would throw InvalidCastException. Fields such as
        /// cardstopdate, cardenddate and cardcutdaytime are read as strings. Any NULL column
        /// throws.
        /// </summary>
        private static Tc_card_info GetTc_card_info(DataRow row)
        {
            Tc_card_info tc_card_info = new Tc_card_info();
            tc_card_info.Ctypeid = (int)row["ctypeid"];
            tc_card_info.Name = (string)row["name"];
            tc_card_info.CardType = (string)row["cardType"];
            tc_card_info.CardPrice = (double)row["cardPrice"];
            tc_card_info.CardCash = (double)row["cardCash"];
            tc_card_info.Cardownertime = (int)row["cardownertime"];
            tc_card_info.Cardfileok = (string)row["cardfileok"];
            tc_card_info.Cardpronum = (string)row["cardpronum"];
            tc_card_info.Cardcutnum = (int)row["cardcutnum"];
            tc_card_info.Cardcutday = (int)row["cardcutday"];
            tc_card_info.Cardcutweek = (int)row["cardcutweek"];
            tc_card_info.Cardweekday = (string)row["cardweekday"];
            tc_card_info.Cardcutdaytime = (string)row["cardcutdaytime"];
            tc_card_info.Cardcutdayfile = (int)row["cardcutdayfile"];
            tc_card_info.Cardleavmax = (int)row["cardleavmax"];
            tc_card_info.Cardleaveno = (int)row["cardleaveno"];
            tc_card_info.Cardstopdate = (string)row["cardstopdate"];
            tc_card_info.Shopid = (int)row["shopid"];
            tc_card_info.Cardenddate = (string)row["cardenddate"];
            tc_card_info.Cardcutdaytimetwo = (string)row["cardcutdaytimetwo"];
            tc_card_info.Cardenable = (string)row["cardenable"];
            tc_card_info.Daynum = (int)row["daynum"];
            tc_card_info.Cardmonth = (int)row["cardmonth"];
            return tc_card_info;
        }

        private static SqlParameter[] GetParameters(Tc_card_info tc_card_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@ctypeid", tc_card_info.Ctypeid),
                new SqlParameter("@name", tc_card_info.Name),
                new SqlParameter("@cardType", tc_card_info.CardType),
                new SqlParameter("@cardPrice", tc_card_info.CardPrice),
                new SqlParameter("@cardCash", tc_card_info.CardCash),
                new SqlParameter("@cardownertime", tc_card_info.Cardownertime),
                new SqlParameter("@cardfileok", tc_card_info.Cardfileok),
                new SqlParameter("@cardpronum", tc_card_info.Cardpronum),
                new SqlParameter("@cardcutnum", tc_card_info.Cardcutnum),
                new SqlParameter("@cardcutday", tc_card_info.Cardcutday),
                new SqlParameter("@cardcutweek", tc_card_info.Cardcutweek),
                new SqlParameter("@cardweekday", tc_card_info.Cardweekday),
                new SqlParameter("@cardcutdaytime", tc_card_info.Cardcutdaytime),
                new SqlParameter("@cardcutdayfile", tc_card_info.Cardcutdayfile),
                new SqlParameter("@cardleavmax", tc_card_info.Cardleavmax),
                new SqlParameter("@cardleaveno", tc_card_info.Cardleaveno),
                new SqlParameter("@cardstopdate", tc_card_info.Cardstopdate),
                new SqlParameter("@shopid", tc_card_info.Shopid),
                new SqlParameter("@cardenddate", tc_card_info.Cardenddate),
                new SqlParameter("@cardcutdaytimetwo", tc_card_info.Cardcutdaytimetwo),
                new SqlParameter("@cardenable", tc_card_info.Cardenable),
                new SqlParameter("@daynum", tc_card_info.Daynum),
                new SqlParameter("@cardmonth", tc_card_info.Cardmonth)
            };
        }
    }
}
