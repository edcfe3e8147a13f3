/*
 * Checks the managers for card items, costs, expenses, business hours, petty cash and print types
 * against the database. The card item test stores five items for card and shop 98101. It checks
 * that each lookup picks out items by their kind (项目, 商品, 类别) and rule, and that updates and
 * deletes are held to the card and shop they are given. The other tests follow one pattern: store
 * a record, read it back, change a field, check for a count of one changed row where the manager
 * returns a count, then delete it and expect null.
 */
using System;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class CardItemAndExpenseTests
    {
        /// <summary>
        /// The five items differ only in name, kind, rule and Itemnum; NewItem gives all of them
        /// card 98101 and shop 98101.
        /// </summary>
        [Fact]
        public void CardItemsAreAddedFoundByRuleModifiedAndDeletedByCardAndShop()
        {
            Tc_member_same forbidden = Tc_member_sameManager.AddTc_member_same(NewItem("拳击", "项目", "禁止", ""));
            Tc_member_same price = Tc_member_sameManager.AddTc_member_same(NewItem("瑜伽", "项目", "折扣价", "10"));
            Tc_member_sameManager.AddTc_member_same(NewItem("动感单车", "项目", "折扣", ""));
            Tc_member_sameManager.AddTc_member_same(NewItem("蛋白粉", "商品", "折扣", ""));
            Tc_member_sameManager.AddTc_member_same(NewItem("饮料", "类别", "折扣", ""));

            // Only 拳击 has rule 禁止. 动感单车 is the single 项目 item with rule 折扣, since the 商品 and 类别
            // items with that rule are not returned. Card 98102 has no items and gives null.
            Assert.Equal("拳击", Tc_member_sameManager.GetProjectJinzhi(98101).Single().CardItemName);
            Assert.Equal(8.5, Tc_member_sameManager.GetProjectzhePrice(98101).Cardvalue);
            Assert.Equal("动感单车", Tc_member_sameManager.GetProjectZhekou(98101).CardItemName);
            Assert.Null(Tc_member_sameManager.GetProjectZhekou(98102));
            Assert.Equal("瑜伽", Tc_member_sameManager.GetProjectNum(98101).Single().CardItemName);
            // The three 项目 items are counted here. GetBygood and GetByType take the card id as a
            // string and return the 商品 and 类别 items.
            Assert.Equal(3, Tc_member_sameManager.GetProjectName(98101).Count);
            Assert.Equal("蛋白粉", Tc_member_sameManager.GetBygood("98101").Single().CardItemName);
            Assert.Equal("饮料", Tc_member_sameManager.GetByType("98101").Single().CardItemName);

            // The lookup by Sameid also takes a second id, and 98102 finds nothing even though the
            // item exists under 98101.
            Assert.Null(Tc_member_sameManager.GetTc_member_sameBySameid(price.Sameid, 98102));
            price.Itemnum = "20";
            Assert.Equal(1, Tc_member_sameManager.ModifyTc_member_same(price));
            Assert.Equal("20", Tc_member_sameManager.GetTc_member_sameBySameid(price.Sameid, 98101).Itemnum);
            Assert.Contains(Tc_member_sameManager.GetAllTc_member_sames(), s => s.Sameid == forbidden.Sameid);

            // Deleting by id with the matching 98101 removes one row. Deleting by card with 98102
            // as the second argument removes none; with 98101 it removes the four items left of
            // the five.
            Assert.Equal(1, Tc_member_sameManager.DeleteTc_member_sameById(forbidden.Sameid, 98101));
            Assert.Equal(0, Tc_member_sameManager.DeleteTc_member_sameByCardinfoid(98101, 98102));
            Assert.Equal(4, Tc_member_sameManager.DeleteTc_member_sameByCardinfoid(98101, 98101));
            Assert.Empty(Tc_member_sameManager.GetProjectName(98101));
        }

        /// <summary>
        /// Costmoney is a decimal, so 1234.56m must come back exactly.
        /// </summary>
        [Fact]
        public void CostIsAddedReadModifiedListedAndDeleted()
        {
            Tc_cost_info cost = new Tc_cost_info();
            cost.Costtype = "水电";
            cost.Costmoney = 1234.56m;
            cost.Title = "八月电费98201";
            cost.Remark = "";
            cost.Shopid = 98201;
            cost.Addtime = new DateTime(2026, 8, 31, 18, 0, 0);
            Tc_cost_info added = Tc_cost_infoManager.AddTc_cost_info(cost);
            Assert.Equal(1234.56m, Tc_cost_infoManager.GetTc_cost_infoById(added.Id).Costmoney);

            added.Costmoney = 1300m;
            // The modify and delete return the number of rows changed, which is expected to be 1.
            Assert.Equal(1, Tc_cost_infoManager.ModifyTc_cost_info(added));
            Assert.Contains(Tc_cost_infoManager.GetAllTc_cost_infos(), c => c.Id == added.Id && c.Costmoney == 1300m);

            Assert.Equal(1, Tc_cost_infoManager.DeleteTc_cost_infoById(added.Id));
            Assert.Null(Tc_cost_infoManager.GetTc_cost_infoById(added.Id));
        }

        [Fact]
        public void ExpenseIsAddedReadModifiedListedAndDeleted()
        {
            Tc_expend_info expense = new Tc_expend_info();
            expense.Ename = "器材维修98202";
            // Emoney is a double, unlike the cost's decimal Costmoney. Addtime is compared
            // including its time of day.
            expense.Emoney = 350.5;
            expense.Addtime = new DateTime(2026, 8, 20, 14, 0, 0);
            expense.Eremark = "跑步机";
            Tc_expend_info added = Tc_expend_infoManager.AddTc_expend_info(expense);
            Assert.Equal(expense.Addtime, Tc_expend_infoManager.GetTc_expend_infoByEid(added.Eid).Addtime);

            added.Emoney = 400;
            Tc_expend_infoManager.ModifyTc_expend_info(added);
            Assert.Contains(Tc_expend_infoManager.GetAllTc_expend_infos(), e => e.Eid == added.Eid && e.Emoney == 400);

            Tc_expend_infoManager.DeleteTc_expend_infoById(added.Eid);
            Assert.Null(Tc_expend_infoManager.GetTc_expend_infoByEid(added.Eid));
        }

        [Fact]
        public void BusinessHoursAreAddedReadModifiedListedAndDeleted()
        {
            // Business hours keep Stime and Etime as whole hours and the colours as name strings;
            // only Etime changes, from 22 to 23.
            Tc_dobusiness_info hours = new Tc_dobusiness_info();
            hours.Stime = 8;
            hours.Etime = 22;
            hours.Ytime = 30;
            hours.Ycut = 5;
            hours.Upcolors = "Red";
            hours.Downcolors = "Green";
            hours.Shopid = 98203;
            Tc_dobusiness_info added = Tc_dobusiness_infoManager.AddTc_dobusiness_info(hours);
            Assert.Equal("Green", Tc_dobusiness_infoManager.GetTc_dobusiness_infoById(added.Id).Downcolors);

            added.Etime = 23;
            Assert.Equal(1, Tc_dobusiness_infoManager.ModifyTc_dobusiness_info(added));
            Assert.Contains(Tc_dobusiness_infoManager.GetAllTc_dobusiness_infos(), d => d.Id == added.Id && d.Etime == 23);

            Tc_dobusiness_infoManager.DeleteTc_dobusiness_info(added);
            Assert.Null(Tc_dobusiness_infoManager.GetTc_dobusiness_infoById(added.Id));
        }

        [Fact]
        public void PettyCashIsAddedFoundByShopModifiedAndDeleted()
        {
            Tc_getsamll_info cash = new Tc_getsamll_info();
            cash.Samllstart = "200";
            cash.Samllend = "150";
            cash.Numone = "1";
            cash.Numtwo = "2";
            cash.Shopid = 98204;
            Tc_getsamll_info added = Tc_getsamll_infoManager.AddTc_getsamll_info(cash);
            // GetByShopId returns the shop's petty cash record, and after the delete it gives null
            // for that shop.
            Assert.Equal(added.Id, Tc_getsamll_infoManager.GetByShopId(98204).Id);

            added.Samllend = "120";
            Assert.Equal(1, Tc_getsamll_infoManager.ModifyTc_getsamll_info(added));
            Assert.Equal("120", Tc_getsamll_infoManager.GetTc_getsamll_infoById(added.Id).Samllend);
            Assert.Contains(Tc_getsamll_infoManager.GetAllTc_getsamll_infos(), g => g.Id == added.Id);

            Tc_getsamll_infoManager.DeleteTc_getsamll_infoById(added.Id);
            Assert.Null(Tc_getsamll_infoManager.GetByShopId(98204));
        }

        /// <summary>
        /// Print type round trip; its modify and its delete each return a count of 1.
        /// </summary>
        [Fact]
        public void PrintTypeIsAddedReadModifiedListedAndDeleted()
        {
            Tc_printtype_info print = new Tc_printtype_info();
            print.Printtype = "小票98205";
            print.Number = 2;
            print.Isprint = "是";
            print.Shopid = 98205;
            Tc_printtype_info added = Tc_printtype_infoManager.AddTc_printtype_info(print);
            Assert.Equal("小票98205", Tc_printtype_infoManager.GetTc_printtype_infoById(added.Id).Printtype);

            added.Number = 3;
            Assert.Equal(1, Tc_printtype_infoManager.ModifyTc_printtype_info(added));
            Assert.Contains(Tc_printtype_infoManager.GetAllTc_printtype_infos(), p => p.Id == added.Id && p.Number == 3);

            Assert.Equal(1, Tc_printtype_infoManager.DeleteTc_printtype_infoById(added.Id));
            Assert.Null(Tc_printtype_infoManager.GetTc_printtype_infoById(added.Id));
        }

        /// <summary>
        /// Every item gets the same Cardvalue 8.5, card id, times and shop id. A lookup on 98101
        /// therefore sees all five, and only kind, rule, name and Itemnum tell them apart.
        /// </summary>
        private static Tc_member_same NewItem(string name, string kind, string rule, string num)
        {
            Tc_member_same item = new Tc_member_same();
            item.CardItemName = name;
            item.CardItemOrGood = kind;
            item.Cardcut = rule;
            item.Itemnum = num;
            item.Cardvalue = 8.5;
            item.Cardinfoid = 98101;
            item.StartTime = "08:00";
            item.Etime = "22:00";
            item.Nowtime = new DateTime(2026, 8, 1);
            item.Shopid = 98101;
            return item;
        }
    }
}
