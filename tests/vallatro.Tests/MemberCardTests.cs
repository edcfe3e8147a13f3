/*
 * Tests the member card manager end to end. Two helpers add a member and a card with fixed field
 * values; MemberTests and MessageLogTests reuse them. Each test issues a card and looks it up by
 * index, face number, password, member and shop. It then changes the card's status, cash and
 * times, runs the filtered condition queries and deletes what it made. Run gives a suffix tied to
 * the start time so names, phones and card indexes differ between runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using vallatro.BLL;
using vallatro.DAL;
using vallatro.Models;
using Xunit;
using Cards = vallatro.BLL.Tc_member_cardManager;
using Members = vallatro.BLL.Tc_member_infoManager;

namespace vallatro.Tests
{
    public class MemberCardTests
    {
        /// <summary>
        /// Ticks / 10000 is milliseconds; % 100000000 keeps the last eight digits and D8 pads with
        /// zeros, so a count ending in 345 gives "00000345". "139" + Run is then an 11-digit phone
        /// and "96" + Run + "1" an 11-character card index.
        /// </summary>
        internal static readonly string Run = (DateTime.Now.Ticks / 10000 % 100000000).ToString("D8");

        /// <summary>
        /// Returns the stored member, whose Mid the card helper and the deletes rely on; Age holds
        /// "ID" plus the phone so tests can filter by it.
        /// </summary>
        internal static Tc_member_info NewMember(string name, string phone, string birthday = "1990-03-21")
        {
            Tc_member_info m = new Tc_member_info();
            m.Name = name;
            m.ShortName = "hy";
            m.Sex = "女";
            m.Age = "ID" + phone;
            m.Birdthday = birthday;
            m.InDate = new DateTime(2026, 1, 5);
            m.MsgTime = new DateTime(2026, 1, 5);
            m.Phone = phone;
            m.Adescribe = "desc" + phone;
            return Members.AddTc_member_info(m);
        }

        /// <summary>
        /// Every date except EndDate is 2026-02-01, which the GetBySomes range checks depend on.
        /// The status starts as 未激活, so the card is listed by GetTc_member_cardByStutas until it is
        /// activated.
        /// </summary>
        internal static Tc_member_card NewCard(int memberId, string cardIndex, int shop, DateTime endDate)
        {
            Tc_member_card c = new Tc_member_card();
            c.Name = "会员" + cardIndex;
            c.UId = "0";
            c.CardName = "年卡";
            c.CardIndex = cardIndex;
            c.CardFaceIndex = "F" + cardIndex;
            c.CardPassWord = "pw";
            c.CardStatus = "未激活";
            c.CardCash = 500.5;
            c.CardTime = "10";
            c.CardDay = 365;
            c.TransDate = c.ActiveDate = c.PreActiveDate = c.TransferDate = c.Outtime = new DateTime(2026, 2, 1);
            c.EndDate = endDate;
            c.MemberId = memberId;
            c.ShopNum = shop;
            c.Ptid = c.fingerinfo = c.Maincardnum = "";
            c.Mainsupcard = "主卡";
            c.Originalsalername1 = "王";
            return Cards.AddTc_member_card(c);
        }

        [Fact]
        public void CardIsIssuedFoundByNumberAndPasswordModifiedListedAndDeleted()
        {
            Tc_member_info m = NewMember("卡主" + Run, "139" + Run);
            Tc_member_card card = NewCard(m.Mid, "96" + Run + "1", 96101, new DateTime(2027, 2, 1));

            Tc_member_card found = Cards.GetTc_Membet_ByKH_id(card.CardIndex, "pw");
            Assert.Equal(card.CardId, found.CardId);
            Assert.Equal("王", found.Originalsalername1);
            Assert.Equal(new DateTime(2027, 2, 1), found.EndDate);
            // The same index with another password returns null, so the lookup must match both
            // values.
            Assert.Null(Cards.GetTc_Membet_ByKH_id(card.CardIndex, "wrong"));

            Assert.Equal(card.CardId, Cards.GetByMemberId(m.Mid).CardId);
            Assert.Equal(card.CardId, Cards.GetByCardId2(card.CardFaceIndex).CardId);
            Assert.Equal(card.CardId, Cards.GetBySome(card.CardFaceIndex).CardId);
            Assert.Equal(96101, Cards.GetByCardIndexShopId(card.CardIndex).ShopNum);
            // No card is issued with suffix 9 in these tests, so this index finds nothing.
            Assert.Null(Cards.GetByCardIndex("96" + Run + "9"));

            card.CardName = "次卡";
            Assert.Equal(1, Cards.ModifyTc_member_card(card));
            Assert.Equal("次卡", Cards.GetTc_member_cardByCardId(card.CardId).CardName);
            Assert.Contains(Cards.GetAllTc_member_cards(96101), c => c.CardId == card.CardId);
            Assert.DoesNotContain(Cards.GetAllTc_member_cards(96102), c => c.CardId == card.CardId);

            // The card's dates of 2026-02-01 lie inside 2026-01-31 to 2026-02-02 and outside
            // March. The card therefore appears in the first result, joined to its member's phone,
            // but not in the second.
            DataTable sold = Cards.GetBySomes(96101, new DateTime(2026, 1, 31), new DateTime(2026, 2, 2));
            Assert.Contains(sold.Select(), r => (int)r["cardId"] == card.CardId && (string)r["Phone"] == m.Phone);
            Assert.Empty(Cards.GetBySomes(96101, new DateTime(2026, 3, 1), new DateTime(2026, 4, 1)).Select("cardId = " + card.CardId));

            Cards.DeleteTc_member_cardById(card.CardId);
            Assert.Null(Cards.GetByCardIndex(card.CardIndex));
            Members.DeleteTc_member_infoById(m.Mid);
        }

        [Fact]
        public void CardStatusCashVisitsAndTimesChangeByCardIndex()
        {
            Tc_member_card card = NewCard(0, "96" + Run + "2", 96102, new DateTime(2027, 2, 1));
            string index = card.CardIndex;
            Assert.Contains(Cards.GetTc_member_cardByStutas(), c => c.CardId == card.CardId);

            // Activation must update one row, set ActiveDate to today and drop the card from the
            // not-yet-active list.
            Assert.Equal(1, Cards.updata_active(index));
            Assert.Equal(DateTime.Today, Cards.GetByCardIndex(index).ActiveDate.Date);
            Assert.DoesNotContain(Cards.GetTc_member_cardByStutas(), c => c.CardId == card.CardId);
            Assert.Equal(1, Cards.updata_cardstatus(index));
            Assert.Equal("过期", Cards.GetByCardIndex(index).CardStatus);
            Assert.Equal(1, Cards.ModifyTc_member_cardBycardindex("停卡", index));
            // An index with no card updates nothing, so the count is 0.
            Assert.Equal(0, Cards.ModifyTc_member_cardBycardindex("停卡", "96" + Run + "9"));

            Cards.ModifyCardNameByCardIndex("季卡", index);
            Cards.ModifycashByCardIndex(index, 80.25);
            Cards.ModifyByCardIndex(index, "7");
            // The time is passed as text; the read-back expects it as an Outtime of 2026-05-06
            // 18:30.
            Cards.ModifydaofangcountByCardIndex(index, 3, "2026-05-06 18:30:00");
            Tc_member_card changed = Cards.GetByCardIndex(index);
            Assert.Equal("停卡", changed.CardStatus);
            Assert.Equal("季卡", changed.CardName);
            Assert.Equal(80.25, changed.CardCash);
            Assert.Equal("7", changed.CardTime);
            Assert.Equal(3, changed.Daofangcount);
            Assert.Equal(new DateTime(2026, 5, 6, 18, 30, 0), changed.Outtime);
            Cards.ModifyouttimeByCardIndex(index, new DateTime(2026, 6, 1));
            Assert.Equal(new DateTime(2026, 6, 1), Cards.GetByCardIndex(index).Outtime);

            SqlParameter[] para = null;
            changed.CardTime = "4";
            // GetSql_Par returns SQL and fills para through ref, so ExecuteCommand runs an update
            // with the card's current fields, here CardTime 4.
            Assert.Equal(1, DBHelper.ExecuteCommand(Cards.GetSql_Par(changed, ref para), para));
            Assert.Equal("4", Cards.GetByCardIndex(index).CardTime);

            changed.CardIndex = "96" + Run + "3";
            changed.Mainsupcard = "副卡";
            changed.Maincardnum = index;
            // The object now has a new index, is marked 副卡 and has Maincardnum set to the first
            // card. The statement built from it adds a second card: GetByBcard finds it from the
            // main index but finds nothing under the sub card's own index.
            Assert.Equal(1, DBHelper.ExecuteCommand(Cards.GetSql_SqlParameter(changed, ref para), para));
            Tc_member_card sub = Cards.GetByBcard(index);
            Assert.Equal(changed.CardIndex, sub.CardIndex);
            Assert.Null(Cards.GetByBcard(sub.CardIndex));
            Cards.DeleteTc_member_card(sub);
            Cards.DeleteTc_member_card(card);
        }

        [Fact]
        public void CardConditionsFilterByShopNumberNamePhoneIdAndKind()
        {
            string phone = "137" + Run;
            Tc_member_info m = NewMember("条件" + Run, phone);
            Tc_member_card card = NewCard(m.Mid, "96" + Run + "4", 96103, DateTime.Today.AddDays(10));
            // The seller's UId is written into the card so the condition query can show the name 李
            // in its Casher column.
            Tc_users_info seller = StaffTests.NewUser("E96103" + Run, 96103, 3, new DateTime(2026, 1, 5));
            seller.UName = "李";
            Tc_users_infoManager.ModifyTc_users_info(seller);
            card.UId = seller.UId.ToString();
            Cards.ModifyTc_member_card(card);

            // All eight filters match here, including the last four phone digits (Substring(7) of
            // the 11-digit phone), Age and 主卡. EndDate is today plus 10, so shengyudays reads 10.
            DataTable all = Cards.GetCardCondition(96103, "年卡", "未激活", "条件" + Run, card.CardFaceIndex, phone.Substring(7), m.Age, "主卡");
            Assert.Equal(1, all.Rows.Count);
            Assert.Equal(m.Mid, (int)all.Rows[0]["Mid"]);
            Assert.Equal(10, Convert.ToInt32(all.Rows[0]["shengyudays"]));
            Assert.Equal("李", all.Rows[0]["Casher"]);
            // Shop 0, empty filters and the prompt text in the phone slot still find the card by
            // index alone. The assertion therefore expects neither that text nor 0 to filter
            // anything.
            Assert.Equal(1, Cards.GetCardCondition(0, "", "", "", card.CardIndex, "可输手机号后四位", "", null).Rows.Count);
            Assert.Equal(0, Cards.GetCardCondition(96104, "", "", "", card.CardIndex, "", "", "").Rows.Count);
            // The card is 主卡, so a 副卡 filter returns no rows.
            Assert.Equal(0, Cards.GetCardCondition(96103, "", "", "", card.CardIndex, "", "", "副卡").Rows.Count);

            Assert.Contains(Cards.GetCardCondition2(96103, "年卡", "").Select(), r => (string)r["CardIndex"] == card.CardIndex);
            Assert.Equal(1, Cards.GetCardCondition3(card.CardFaceIndex, "96103").Rows.Count);
            Assert.Equal(0, Cards.GetCardCondition3(card.CardFaceIndex, "96104").Rows.Count);

            Assert.Single(Members.GetAllList(card.CardIndex, "", "", "", "96103"));
            // The name filter 会员96 matches because card names are 会员 plus an index that starts
            // with 96.
            Assert.Single(Members.GetAllList("", m.Age, phone.Substring(7), "会员96", "96103"), c => c.CardId == card.CardId);
            // A phone filter of 0000 excludes the card even with its index given, so the filters
            // are combined.
            Assert.Empty(Members.GetAllList(card.CardIndex, "", "0000", "", "96103"));

            Tc_users_infoManager.DeleteTc_users_info(seller);
            Cards.DeleteTc_member_card(card);
            Members.DeleteTc_member_info(m);
        }
    }
}
