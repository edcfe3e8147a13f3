/*
 * Checks the card type manager, and the managers for records hung off a card id, against the
 * database. Card types are stored through AddCard with fixed fields, then looked up by id, by name
 * within a shop and by name alone, listed per shop and deleted; other shop ids and unknown names
 * must give null or empty. The shop and favour records are keyed by Cardinfoid 97501. The member
 * card discount is written twice: once through the SQL and parameters that GetSql_Sqlparameter
 * builds, passed straight to DBHelper.ExecuteCommand, and once through AddTc_membercard_youhui.
 */
using System.Data.SqlClient;
using System.Linq;
using vallatro.BLL;
using vallatro.DAL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class CardTypeTests
    {
        /// <summary>
        /// Stores a card type in which only the name and shop vary. The price 1200.5 and cash 300
        /// are what the lookups below expect.
        /// </summary>
        private static Tc_card_info AddCard(string name, int shopid)
        {
            return Tc_card_infoManager.AddTc_card_info(new Tc_card_info { Name = name, CardType = "储值卡", CardPrice = 1200.5, CardCash = 300, Cardfileok = "yes", Cardpronum = "no", Cardweekday = "1,2,3,4,5", Cardcutdaytime = "08:00-12:00", Cardstopdate = "", Shopid = shopid, Cardenddate = "2027-12-31", Cardcutdaytimetwo = "", Cardenable = "1", Daynum = 365 });
        }

        [Fact]
        public void CardTypeIsAddedFoundByNameModifiedListedAndDeleted()
        {
            Tc_card_info added = AddCard("卡97-年卡", 97001);
            AddCard("卡97-次卡", 97001);
            Assert.Equal(1200.5, Tc_card_infoManager.GetTc_card_infoByCtypeid(added.Ctypeid).CardPrice);
            Assert.Equal(added.Ctypeid, Tc_card_infoManager.GetTc_card_infoByCardname("卡97-年卡", 97001).Ctypeid);
            // GetByCardCash takes only the name, unlike the other name lookups, which also take
            // the shop.
            Assert.Equal(300, Tc_card_infoManager.GetByCardCash("卡97-年卡").CardCash);
            Assert.Equal(added.Ctypeid, Tc_card_infoManager.GetByCardPrice("卡97-年卡", 97001).Ctypeid);
            Assert.Equal("储值卡", Tc_card_infoManager.GetByCardType("卡97-年卡", 97001).CardType);

            added.Cardweekday = "6,7";
            Assert.Equal(1, Tc_card_infoManager.ModifyTc_card_info(added));
            Assert.Equal("6,7", Tc_card_infoManager.GetTc_card_infoByCtypeid(added.Ctypeid).Cardweekday);
            // GetAllTc_card_ByName lists the shop's card names, expected in the order OrderBy
            // gives the two names.
            Assert.Equal(new[] { "卡97-年卡", "卡97-次卡" }.OrderBy(n => n), Tc_card_infoManager.GetAllTc_card_ByName(97001).Select(c => c.Name));

            // Every card type of shop 97001 is deleted, and each delete must report one row.
            foreach (Tc_card_info card in Tc_card_infoManager.GetAllTc_card_infos(97001))
            {
                Assert.Equal(1, Tc_card_infoManager.DeleteTc_card_infoById(card.Ctypeid));
            }
            Assert.Null(Tc_card_infoManager.GetTc_card_infoByCtypeid(added.Ctypeid));
        }

        /// <summary>
        /// A card stored under 97002 is not found under 97003, and an unknown name gives null.
        /// After the delete, the name lookup for 97002 gives null too.
        /// </summary>
        [Fact]
        public void CardLookUpsByNameKeepToTheirShopAndAnswerNullWhenNothingMatches()
        {
            Tc_card_info card = AddCard("卡97-季卡", 97002);
            Assert.Null(Tc_card_infoManager.GetTc_card_infoByCardname("卡97-季卡", 97003));
            Assert.Null(Tc_card_infoManager.GetByCardCash("卡97-无此卡"));
            Assert.Empty(Tc_card_infoManager.GetAllTc_card_infos(97003));
            Tc_card_infoManager.DeleteTc_card_info(card);
            Assert.Null(Tc_card_infoManager.GetByCardPrice("卡97-季卡", 97002));
        }

        /// <summary>
        /// Five kinds of records are stored under Cardinfoid 97501. Each lookup by card returns
        /// just its one record, and card 97502 returns empty lists.
        /// </summary>
        [Fact]
        public void ShopsAndFavoursOfACardTypeAreFoundByCard()
        {
            Tc_cardshop_info shop = Tc_cardshop_infoManager.AddTc_cardshop_info(new Tc_cardshop_info { ShopName = "97店", Cardinfoid = 97501 });
            Tc_favcard_info favcard = Tc_favcard_infoManager.AddTc_favcard_info(new Tc_favcard_info { Xuka = 1, EndC = 30, Xukamoney = 88.5, Cardinfoid = 97501 });
            Tc_favdate_info favdate = Tc_favdate_infoManager.AddTc_favdate_info(new Tc_favdate_info { Smoney = 1000, Emoney = 2000, Longdate = 15, Cardinfoid = 97501 });
            Tc_favmoney_info favmoney = Tc_favmoney_infoManager.AddTc_favmoney_info(new Tc_favmoney_info { Favtype = "返现", Smoney = 500, Emoney = 1000, Givemoney = "50", Cardinfoid = 97501 });
            Tc_favnum_info favnum = Tc_favnum_infoManager.AddTc_favnum_info(new Tc_favnum_info { Favnumtype = "送次", Samepro = "游泳", Smoney = 10, Emoney = 20, Givemoney = "2", Cardinfoid = 97501 });

            Assert.Equal("97店", Tc_cardshop_infoManager.GetcardShopName(97501).Single().ShopName);
            Assert.Equal(88.5, Tc_favcard_infoManager.GetFavCardByCardId(97501).Single().Xukamoney);
            Assert.Equal(15, Tc_favdate_infoManager.GetFavDateByCardid(97501).Single().Longdate);
            Assert.Equal("50", Tc_favmoney_infoManager.GetTc_favmoney_infoBycardId(97501).Single().Givemoney);
            Assert.Equal("游泳", Tc_favnum_infoManager.GetFavnumByCardinfoid(97501).Single().Samepro);
            Assert.Empty(Tc_cardshop_infoManager.GetcardShopName(97502));
            Assert.Empty(Tc_favdate_infoManager.GetFavDateByCardid(97502));
            Assert.Empty(Tc_favmoney_infoManager.GetTc_favmoney_infoBycardId(97502));

            shop.ShopName = "97分店";
            Tc_cardshop_infoManager.ModifyTc_cardshop_info(shop);
            // GetAllTc_cardshop_infos has no card filter, so the changed record is picked out by
            // Cardshopid.
            Assert.Equal("97分店", Tc_cardshop_infoManager.GetAllTc_cardshop_infos().Single(s => s.Cardshopid == shop.Cardshopid).ShopName);
            favnum.Emoney = 40;
            Assert.Equal(1, Tc_favnum_infoManager.ModifyTc_favnum_info(favnum));
            Assert.Equal(40, Tc_favnum_infoManager.GetTc_favnum_infoByFavnumid(favnum.Favnumid).Emoney);

            Tc_cardshop_infoManager.DeleteTc_cardshop_infoById(shop.Cardshopid);
            Assert.Equal(1, Tc_favcard_infoManager.DeleteTc_favcard_infoById(favcard.Favcardid));
            Assert.Equal(1, Tc_favdate_infoManager.DeleteTc_favdate_infoById(favdate.Favdateid));
            Tc_favmoney_infoManager.DeleteTc_favmoney_info(favmoney);
            Tc_favnum_infoManager.DeleteTc_favnum_info(favnum);
            Assert.Null(Tc_cardshop_infoManager.GetTc_cardshop_infoByCardshopid(shop.Cardshopid));
            Assert.Null(Tc_favcard_infoManager.GetTc_favcard_infoByFavcardid(favcard.Favcardid));
            Assert.Empty(Tc_favnum_infoManager.GetFavnumByCardinfoid(97501));
        }

        /// <summary>
        /// para starts null and is filled through ref by GetSql_Sqlparameter, which returns the SQL
        /// text. DBHelper.ExecuteCommand is expected to report one row.
        /// </summary>
        [Fact]
        public void MemberCardDiscountIsWrittenThroughItsStatementAndByAdd()
        {
            Tc_membercard_youhui youhui = new Tc_membercard_youhui { Addtime = "2026-05-01 10:00:00", Yhtype = "打折", Yhname = "五一八折", Mcid = "M97001", Oldmoney = 1500, Yhpro = "游泳,瑜伽", Shopid = 97004 };
            SqlParameter[] para = null;
            Assert.Equal(1, DBHelper.ExecuteCommand(Tc_membercard_youhuiManager.GetSql_Sqlparameter(youhui, ref para), para));
            Tc_membercard_youhui stored = Tc_membercard_youhuiManager.GetAllTc_membercard_youhuis().Single(y => y.Mcid == "M97001");
            Assert.Equal("五一八折", stored.Yhname);

            stored.Oldmoney = 1800;
            Tc_membercard_youhuiManager.ModifyTc_membercard_youhui(stored);
            Assert.Equal(1800, Tc_membercard_youhuiManager.GetTc_membercard_youhuiByCmid(stored.Cmid).Oldmoney);
            // Adding the same discount again makes a second row with Mcid M97001. From here on,
            // both rows are deleted: one by record and one by id.
            Tc_membercard_youhui added = Tc_membercard_youhuiManager.AddTc_membercard_youhui(youhui);
            Assert.Equal("M97001", added.Mcid);

            Tc_membercard_youhuiManager.DeleteTc_membercard_youhui(added);
            Tc_membercard_youhuiManager.DeleteTc_membercard_youhuiById(stored.Cmid);
            Assert.Null(Tc_membercard_youhuiManager.GetTc_membercard_youhuiByCmid(stored.Cmid));
            Assert.Null(Tc_membercard_youhuiManager.GetTc_membercard_youhuiByCmid(added.Cmid));
        }
    }
}
