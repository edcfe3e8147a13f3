/*
 * Reads and writes rows of the tc_member_card table through DBHelper, turning each row into a
 * Tc_member_card and each Tc_member_card into a parameter array. Full-row insert and update share
 * one parameter builder, GetParameters, whose names must match both InsertSql and UpdateSql, so a
 * new column has to be added to both statements, the row mapper and the builder together.
 * Single-column updates are keyed by CardIndex and change every row that carries that value.
 * Lookups run through GetTc_member_cardsBySql, and the single-row forms take its first result, or
 * null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    /// <summary>
    /// Holds only constant fields and no other state, so its methods can be called in any order.
    /// </summary>
    public static class Tc_member_cardService
    {
        /// <summary>
        /// The column list and the values list run in the same order. cardId is not listed, because
        /// AddTc_member_card reads back the key the database assigns.
        /// </summary>
        private const string InsertSql = "insert into tc_member_card (Name, uId, CardName, ShortCardName, CardIndex, CardPassWord, cardTypeId, CardType, CardCash, CardStatus, TransDate, EndDate, Operatorer, Casher, CardTime, CardFaceIndex, ActiveDate, Vin, DelayPay, PreActiveDate, VacaTimes, MsgTime, TransLeft, TransferDate, VacLeftDays, PresentMoney, memberId, sumUp, CardState, ShopNum, Discount, DiscountPrice, Consumption, cardday, ptid, outtime, zsts, zscs, bankamoney, daofangcount, finger, mainsupcard, maincardnum, Originalsalername) values (@Name, @uId, @CardName, @ShortCardName, @CardIndex, @CardPassWord, @cardTypeId, @CardType, @CardCash, @CardStatus, @TransDate, @EndDate, @Operatorer, @Casher, @CardTime, @CardFaceIndex, @ActiveDate, @Vin, @DelayPay, @PreActiveDate, @VacaTimes, @MsgTime, @TransLeft, @TransferDate, @VacLeftDays, @PresentMoney, @memberId, @sumUp, @CardState, @ShopNum, @Discount, @DiscountPrice, @Consumption, @cardday, @ptid, @outtime, @zsts, @zscs, @bankamoney, @daofangcount, @finger, @mainsupcard, @maincardnum, @Originalsalername)";
        private const string UpdateSql = "update tc_member_card set Name = @Name, uId = @uId, CardName = @CardName, ShortCardName = @ShortCardName, CardIndex = @CardIndex, CardPassWord = @CardPassWord, cardTypeId = @cardTypeId, CardType = @CardType, CardCash = @CardCash, CardStatus = @CardStatus, TransDate = @TransDate, EndDate = @EndDate, Operatorer = @Operatorer, Casher = @Casher, CardTime = @CardTime, CardFaceIndex = @CardFaceIndex, ActiveDate = @ActiveDate, Vin = @Vin, DelayPay = @DelayPay, PreActiveDate = @PreActiveDate, VacaTimes = @VacaTimes, MsgTime = @MsgTime, TransLeft = @TransLeft, TransferDate = @TransferDate, VacLeftDays = @VacLeftDays, PresentMoney = @PresentMoney, memberId = @memberId, sumUp = @sumUp, CardState = @CardState, ShopNum = @ShopNum, Discount = @Discount, DiscountPrice = @DiscountPrice, Consumption = @Consumption, cardday = @cardday, ptid = @ptid, outtime = @outtime, zsts = @zsts, zscs = @zscs, bankamoney = @bankamoney, daofangcount = @daofangcount, finger = @finger, mainsupcard = @mainsupcard, maincardnum = @maincardnum, Originalsalername = @Originalsalername where cardId = @cardId";

        /// <summary>
        /// Inserts the card and returns it as read back from the database, so the result carries
        /// the assigned cardId; the argument object itself is not updated.
        /// </summary>
        public static Tc_member_card AddTc_member_card(Tc_member_card tc_member_card)
        {
            // The batch runs the insert and then selects @@IDENTITY, the last identity value
            // created in this session. The key is read from the first cell, and Convert.ToInt32 is
            // needed because SQL Server returns @@IDENTITY as numeric, not int.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(InsertSql + "; select @@IDENTITY", GetParameters(tc_member_card)).Rows[0][0]);
            // Returns null if the new row cannot be found again, since GetFirstBySql returns null
            // on an empty result.
            return GetTc_member_cardByCardId(newId);
        }

        /// <summary>
        /// Only CardId is read from the argument; its other fields play no part.
        /// </summary>
        public static void DeleteTc_member_card(Tc_member_card tc_member_card)
        {
            DeleteTc_member_cardByCardId(tc_member_card.CardId);
        }

        public static void DeleteTc_member_cardByCardId(int cardId)
        {
            // Deleting an id that does not exist is not an error; the statement simply removes no
            // rows.
            DBHelper.ExecuteCommand("delete from tc_member_card where cardId = @cardId", new SqlParameter("@cardId", cardId));
        }

        /// <summary>
        /// Overwrites every column of the row whose cardId equals tc_member_card.CardId and passes
        /// DBHelper.ExecuteCommand's return value back to the caller.
        /// </summary>
        public static int ModifyTc_member_card(Tc_member_card tc_member_card)
        {
            return DBHelper.ExecuteCommand(UpdateSql, GetParameters(tc_member_card));
        }

        /// <summary>
        /// Returns the insert statement and fills para with its parameters without running
        /// anything, so a caller can execute it later. Whatever para held before is replaced.
        /// </summary>
        public static string GetSql_SqlParameter(Tc_member_card tc_member_card, ref SqlParameter[] para)
        {
            para = GetParameters(tc_member_card);
            return InsertSql;
        }

        public static string GetSql_Par(Tc_member_card tc_member_card, ref SqlParameter[] para)
        {
            para = GetParameters(tc_member_card);
            return UpdateSql;
        }

        /// <summary>
        /// Writes any caller-supplied text into CardStatus on every row with this CardIndex, unlike
        /// updata_active and updata_cardstatus, which write fixed literals.
        /// </summary>
        public static int ModifyTc_member_cardBycardindex(string cardstatus, string cardindex)
        {
            return DBHelper.ExecuteCommand("update tc_member_card set CardStatus = @cardstatus where CardIndex = @cardindex", new SqlParameter("@cardstatus", cardstatus), new SqlParameter("@cardindex", cardindex));
        }

        public static int updata_active(string cardindex)
        {
            // Sets a fixed status literal and stamps ActiveDate from the database server's clock
            // via getdate(), not from the client's.
            return DBHelper.ExecuteCommand("update tc_member_card set CardStatus = '正常', ActiveDate = getdate() where CardIndex = @cardindex", new SqlParameter("@cardindex", cardindex));
        }

        public static int updata_cardstatus(string cardindex)
        {
            // Changes only CardStatus; ActiveDate and EndDate keep their values.
            return DBHelper.ExecuteCommand("update tc_member_card set CardStatus = '过期' where CardIndex = @cardindex", new SqlParameter("@cardindex", cardindex));
        }

        public static void ModifyCardNameByCardIndex(string cardName, string cardIndex)
        {
            DBHelper.ExecuteCommand("update tc_member_card set CardName = @cardName where CardIndex = @cardIndex", new SqlParameter("@cardName", cardName), new SqlParameter("@cardIndex", cardIndex));
        }

        public static void ModifycashByCardIndex(string cardIndex, double cardCash)
        {
            // cardCash replaces CardCash outright rather than adding to it, so a caller changing a
            // balance must read it, compute the new total and then write that total.
            DBHelper.ExecuteCommand("update tc_member_card set CardCash = @cardCash where CardIndex = @cardIndex", new SqlParameter("@cardCash", cardCash), new SqlParameter("@cardIndex", cardIndex));
        }

        public static void ModifyouttimeByCardIndex(string cardIndex, DateTime outtime)
        {
            DBHelper.ExecuteCommand("update tc_member_card set outtime = @outtime where CardIndex = @cardIndex", new SqlParameter("@outtime", outtime), new SqlParameter("@cardIndex", cardIndex));
        }

        public static void ModifydaofangcountByCardIndex(string cardIndex, int daofangcount, string nowtime)
        {
            // Both columns change in one statement. nowtime arrives as text, so SQL Server
            // converts it to the type of outtime, which GetTc_member_card reads as DateTime, and
            // raises an error if the text cannot be converted.
            DBHelper.ExecuteCommand("update tc_member_card set daofangcount = @daofangcount, outtime = @nowtime where CardIndex = @cardIndex", new SqlParameter("@daofangcount", daofangcount), new SqlParameter("@nowtime", nowtime), new SqlParameter("@cardIndex", cardIndex));
        }

        public static void ModifyByCardIndex(string cardIndex, string cardTime)
        {
            SqlParameter[] para = null;
            // The string overload of GetSql_SqlParameter fills para. C# evaluates arguments left
            // to right, so para is already filled, and no longer null, by the time ExecuteCommand
            // receives it.
            DBHelper.ExecuteCommand(GetSql_SqlParameter(cardIndex, cardTime, ref para), para);
        }

        /// <summary>
        /// The overload is chosen by argument types: two strings select this one, and a
        /// Tc_member_card selects the full-row insert form.
        /// </summary>
        public static string GetSql_SqlParameter(string cardIndex, string cardTime, ref SqlParameter[] para)
        {
            para = new SqlParameter[] { new SqlParameter("@cardTime", cardTime), new SqlParameter("@cardIndex", cardIndex) };
            // CardTime is stored as text, matching the string CardTime property.
            return "update tc_member_card set CardTime = @cardTime where CardIndex = @cardIndex";
        }

        public static IList<Tc_member_card> GetAllTc_member_cards(int shopid)
        {
            // Filters on ShopNum only. A shop with no cards gives an empty list, not null.
            return GetTc_member_cardsBySql("select * from tc_member_card where ShopNum = @shopid", new SqlParameter("@shopid", shopid));
        }

        public static IList<Tc_member_card> GetTc_member_cardByStutas()
        {
            // Returns cards from every shop whose CardStatus holds this literal.
            return GetTc_member_cardsBySql("select * from tc_member_card where CardStatus = '未激活'");
        }

        /// <summary>
        /// Returns a raw DataTable instead of Tc_member_card objects, because its rows carry the
        /// extra Phone and Sex columns from tc_member_info.
        /// </summary>
        public static DataTable GetBySomes(int shopId, DateTime start, DateTime end)
        {
            // The left join keeps cards that have no matching tc_member_info row and gives them
            // NULL Phone and Sex. between includes both ends: with end set to midnight, a card
            // with TransDate exactly at midnight is included, but a card from later that same day
            // is not.
            string sql = "select ca.*, info.Phone, info.Sex from tc_member_card ca left join tc_member_info info on info.mid = ca.memberId where ca.ShopNum = @shopId and ca.TransDate between @start and @end order by ca.TransDate";
            return DBHelper.GetDataSet(sql, new SqlParameter("@shopId", shopId), new SqlParameter("@start", start), new SqlParameter("@end", end));
        }

        public static Tc_member_card GetTc_member_cardByCardId(int cardId)
        {
            return GetFirstBySql("select * from tc_member_card where cardId = @cardId", new SqlParameter("@cardId", cardId));
        }

        /// <summary>
        /// Forwards to GetTc_member_cardByCardId without change.
        /// </summary>
        public static Tc_member_card GetByCardId(int cardid)
        {
            return GetTc_member_cardByCardId(cardid);
        }

        /// <summary>
        /// The string argument is compared with CardFaceIndex, not with cardId.
        /// </summary>
        public static Tc_member_card GetByCardId2(string cardid)
        {
            return GetFirstBySql("select * from tc_member_card where CardFaceIndex = @cardid", new SqlParameter("@cardid", cardid));
        }

        /// <summary>
        /// If a member has several cards, the first row returned is used. There is no order by, so
        /// which card that is can vary.
        /// </summary>
        public static Tc_member_card GetByMemberId(int memberId)
        {
            return GetFirstBySql("select * from tc_member_card where memberId = @memberId", new SqlParameter("@memberId", memberId));
        }

        public static Tc_member_card GetBySome(string cardIndex)
        {
            // One value is matched against both CardIndex and CardFaceIndex, so either number
            // finds the card. If the value matches different cards in the two columns, which one
            // comes first is not fixed.
            return GetFirstBySql("select * from tc_member_card where CardIndex = @cardIndex or CardFaceIndex = @cardIndex", new SqlParameter("@cardIndex", cardIndex));
        }

        public static Tc_member_card GetByCardIndex(string cardIndex)
        {
            return GetFirstBySql("select * from tc_member_card where CardIndex = @cardIndex", new SqlParameter("@cardIndex", cardIndex));
        }

        /// <summary>
        /// Forwards to GetByCardIndex unchanged; it takes no shop id and filters on no shop.
        /// </summary>
        public static Tc_member_card GetByCardIndexShopId(string cardIndex)
        {
            return GetByCardIndex(cardIndex);
        }

        public static Tc_member_card GetByBcard(string Bcard)
        {
            // Matches on the maincardnum column and returns the first card whose maincardnum
            // equals Bcard.
            return GetFirstBySql("select * from tc_member_card where maincardnum = @Bcard", new SqlParameter("@Bcard", Bcard));
        }

        /// <summary>
        /// Public, so other code can pass its own SQL. Each row goes through GetTc_member_card, so
        /// the query must return every column that mapper reads, as select * does. No matching rows
        /// gives an empty list.
        /// </summary>
        public static IList<Tc_member_card> GetTc_member_cardsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_card> list = new List<Tc_member_card>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_member_card(row));
            }
            return list;
        }

        /// <summary>
        /// Returns null when no row matches, so callers must check the result before using it; with
        /// several matches, only the first is kept.
        /// </summary>
        private static Tc_member_card GetFirstBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_card> list = GetTc_member_cardsBySql(sql, values);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Each direct cast needs a non-NULL value of exactly the cast type, or it throws
        /// InvalidCastException. For example, a SQL float CardCash unboxes to double, but a decimal
        /// column would not. Only ptid uses as, so a NULL there becomes null.
        /// </summary>
        private static Tc_member_card GetTc_member_card(DataRow row)
        {
            Tc_member_card tc_member_card = new Tc_member_card();
            tc_member_card.CardId = (int)row["cardId"];
            tc_member_card.Name = (string)row["Name"];
            tc_member_card.UId = (string)row["uId"];
            tc_member_card.CardName = (string)row["CardName"];
            tc_member_card.ShortCardName = (string)row["ShortCardName"];
            tc_member_card.CardIndex = (string)row["CardIndex"];
            tc_member_card.CardPassWord = (string)row["CardPassWord"];
            tc_member_card.CardTypeId = (int)row["cardTypeId"];
            tc_member_card.CardType = (string)row["CardType"];
            tc_member_card.CardCash = (double)row["CardCash"];
            tc_member_card.CardStatus = (string)row["CardStatus"];
            tc_member_card.TransDate = (DateTime)row["TransDate"];
            tc_member_card.EndDate = (DateTime)row["EndDate"];
            tc_member_card.Operatorer = (string)row["Operatorer"];
            tc_member_card.Casher = (string)row["Casher"];
            tc_member_card.CardTime = (string)row["CardTime"];
            tc_member_card.CardFaceIndex = (string)row["CardFaceIndex"];
            tc_member_card.ActiveDate = (DateTime)row["ActiveDate"];
            tc_member_card.Vin = (string)row["Vin"];
            tc_member_card.DelayPay = (string)row["DelayPay"];
            tc_member_card.PreActiveDate = (DateTime)row["PreActiveDate"];
            tc_member_card.VacaTimes = (string)row["VacaTimes"];
            tc_member_card.MsgTime = (string)row["MsgTime"];
            tc_member_card.TransLeft = (string)row["TransLeft"];
            tc_member_card.TransferDate = (DateTime)row["TransferDate"];
            tc_member_card.VacLeftDays = (string)row["VacLeftDays"];
            tc_member_card.PresentMoney = (double)row["PresentMoney"];
            tc_member_card.MemberId = (int)row["memberId"];
            tc_member_card.SumUp = (double)row["sumUp"];
            tc_member_card.CardState = (int)row["CardState"];
            tc_member_card.ShopNum = (int)row["ShopNum"];
            tc_member_card.Discount = (double)row["Discount"];
            tc_member_card.DiscountPrice = (double)row["DiscountPrice"];
            tc_member_card.Consumption = (string)row["Consumption"];
            tc_member_card.CardDay = (int)row["cardday"];
            // as string turns DBNull into null instead of throwing.
            tc_member_card.Ptid = row["ptid"] as string;
            tc_member_card.Outtime = (DateTime)row["outtime"];
            tc_member_card.Zsts = (int)row["zsts"];
            tc_member_card.Zscs = (int)row["zscs"];
            tc_member_card.Bankamoney = (double)row["bankamoney"];
            tc_member_card.Daofangcount = (int)row["daofangcount"];
            // The finger column maps to the fingerinfo property, and GetParameters keeps the same
            // pairing.
            tc_member_card.fingerinfo = (string)row["finger"];
            tc_member_card.Mainsupcard = (string)row["mainsupcard"];
            tc_member_card.Maincardnum = (string)row["maincardnum"];
            // The Originalsalername column maps to the Originalsalername1 property.
            tc_member_card.Originalsalername1 = (string)row["Originalsalername"];
            return tc_member_card;
        }

        private static SqlParameter[] GetParameters(Tc_member_card tc_member_card)
        {
            // New SqlParameter objects are made on each call, because a SqlParameter already added
            // to one command's parameter collection cannot be added to another.
            return new SqlParameter[]
            {
                new SqlParameter("@cardId", tc_member_card.CardId),
                new SqlParameter("@Name", tc_member_card.Name),
                new SqlParameter("@uId", tc_member_card.UId),
                new SqlParameter("@CardName", tc_member_card.CardName),
                new SqlParameter("@ShortCardName", tc_member_card.ShortCardName),
                new SqlParameter("@CardIndex", tc_member_card.CardIndex),
                new SqlParameter("@CardPassWord", tc_member_card.CardPassWord),
                new SqlParameter("@cardTypeId", tc_member_card.CardTypeId),
                new SqlParameter("@CardType", tc_member_card.CardType),
                new SqlParameter("@CardCash", tc_member_card.CardCash),
                new SqlParameter("@CardStatus", tc_member_card.CardStatus),
                new SqlParameter("@TransDate", tc_member_card.TransDate),
                new SqlParameter("@EndDate", tc_member_card.EndDate),
                new SqlParameter("@Operatorer", tc_member_card.Operatorer),
                new SqlParameter("@Casher", tc_member_card.Casher),
                new SqlParameter("@CardTime", tc_member_card.CardTime),
                new SqlParameter("@CardFaceIndex", tc_member_card.CardFaceIndex),
                new SqlParameter("@ActiveDate", tc_member_card.ActiveDate),
                new SqlParameter("@Vin", tc_member_card.Vin),
                new SqlParameter("@DelayPay", tc_member_card.DelayPay),
                new SqlParameter("@PreActiveDate", tc_member_card.PreActiveDate),
                new SqlParameter("@VacaTimes", tc_member_card.VacaTimes),
                new SqlParameter("@MsgTime", tc_member_card.MsgTime),
                new SqlParameter("@TransLeft", tc_member_card.TransLeft),
                new SqlParameter("@TransferDate", tc_member_card.TransferDate),
                new SqlParameter("@VacLeftDays", tc_member_card.VacLeftDays),
                new SqlParameter("@PresentMoney", tc_member_card.PresentMoney),
                new SqlParameter("@memberId", tc_member_card.MemberId),
                new SqlParameter("@sumUp", tc_member_card.SumUp),
                new SqlParameter("@CardState", tc_member_card.CardState),
                new SqlParameter("@ShopNum", tc_member_card.ShopNum),
                new SqlParameter("@Discount", tc_member_card.Discount),
                new SqlParameter("@DiscountPrice", tc_member_card.DiscountPrice),
                new SqlParameter("@Consumption", tc_member_card.Consumption),
                new SqlParameter("@cardday", tc_member_card.CardDay),
                new SqlParameter("@ptid", tc_member_card.Ptid),
                new SqlParameter("@outtime", tc_member_card.Outtime),
                new SqlParameter("@zsts", tc_member_card.Zsts),
                new SqlParameter("@zscs", tc_member_card.Zscs),
                new SqlParameter("@bankamoney", tc_member_card.Bankamoney),
                new SqlParameter("@daofangcount", tc_member_card.Daofangcount),
                new SqlParameter("@finger", tc_member_card.fingerinfo),
                new SqlParameter("@mainsupcard", tc_member_card.Mainsupcard),
                new SqlParameter("@maincardnum", tc_member_card.Maincardnum),
                new SqlParameter("@Originalsalername", tc_member_card.Originalsalername1)
            };
        }
    }
}
