/*
 * Covers consumption bills, their sale lines, the consume-service table and the sales reports
 * built on them. NewBill and NewLine give a bill and its lines values derived from a shop number.
 * A line is linked to its bill by Fileid, the bill's ConId as text, and by CardIndex, the bill's
 * member card, so lines must be built from a bill that has already been added. The two report
 * tests call Clear before inserting, so their counts and sums cover only that test's rows for the
 * shop. Report filters are mostly passed as strings, with empty strings or "全部" standing for no
 * restriction in the calls shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using vallatro.BLL;
using vallatro.DAL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class ConsumptionTests
    {
        [Fact]
        public void BillIsAddedFoundByCardDateShopAndDescriptionModifiedRefundedAndDeleted()
        {
            // The bill opens at 10:00 and ends two hours later on the same day. It is then found
            // by key, by card, by a date window covering that day, by shop and by Adescribe.
            Tc_consume_info bill = Tc_consume_infoManager.AddTc_consume_info(NewBill(98001, "K98001", "A98001", new DateTime(2026, 8, 3, 10, 0, 0)));
            Assert.True(bill.ConId > 0);
            Assert.Equal("K98001", Tc_consume_infoManager.GetTc_consume_infoByConId(bill.ConId).Membercard);
            Assert.Equal(bill.ConId, Tc_consume_infoManager.GetByCardIndex("K98001").Single().ConId);
            // A window that covers the opening day yields the bill once. A window that starts on
            // the following day yields nothing.
            Assert.Single(Tc_consume_infoManager.GetByCardIndexAndDate("K98001", new DateTime(2026, 8, 1), new DateTime(2026, 8, 4)));
            Assert.Empty(Tc_consume_infoManager.GetByCardIndexAndDate("K98001", new DateTime(2026, 8, 4), new DateTime(2026, 8, 5)));
            // The window runs from midnight to 23:00 and so covers both the 10:00 open and 12:00
            // end. Contains is used because other bills on that day may also match.
            Assert.Contains(Tc_consume_infoManager.GetBySome(new DateTime(2026, 8, 3), new DateTime(2026, 8, 3, 23, 0, 0)), c => c.ConId == bill.ConId);
            Assert.Equal(bill.ConId, Tc_consume_infoManager.GetAllTc_consume_infosByshopid(98001).Single().ConId);
            Assert.Equal(bill.ConId, Tc_consume_infoManager.GetAllTc_consume_infosByadshopid(98001).Single().ConId);
            // Passing 0 as the shop id is expected to include this bill of shop 98001, so 0 does
            // not restrict the query to a single shop.
            Assert.Contains(Tc_consume_infoManager.GetAllTc_consume_infosByadshopid(0), c => c.ConId == bill.ConId);
            Assert.Equal(bill.ConId, Tc_consume_infoManager.GetTc_consume_infoByAdescribe("A98001").ConId);
            // The first row of GetByconId must hold a conId no lower than the key just created.
            Assert.True((int)Tc_consume_infoManager.GetByconId().Rows[0]["conId"] >= bill.ConId);

            bill.SumFavPay = 88.5;
            // GetSql_SqlParamter builds the update text and fills para through ref. C# evaluates
            // arguments left to right, so para is already filled when it is read as the second
            // argument of ExecuteCommand.
            SqlParameter[] para = null;
            DBHelper.ExecuteCommand(Tc_consume_infoManager.GetSql_SqlParamter(bill, ref para), para);
            Assert.Equal(88.5, Tc_consume_infoManager.GetTc_consume_infoByConId(bill.ConId).SumFavPay);
            bill.Remarks = "改单";
            Tc_consume_infoManager.ModifyTc_consume_info(bill);
            Assert.Equal("改单", Tc_consume_infoManager.GetAllTc_consume_infos().Single(c => c.ConId == bill.ConId).Remarks);
            // UpdateState takes the key as a string and reports one affected row. Afterwards
            // Constate reads 5, the same state the report test gives its bill.
            Assert.Equal(1, Tc_consume_infoManager.UpdateState(bill.ConId.ToString()));
            Assert.Equal(5, Tc_consume_infoManager.GetTc_consume_infoByConId(bill.ConId).Constate);

            Assert.Equal(1, Tc_consume_infoManager.DeleteTc_consume_infoById(bill.ConId));
            Assert.Null(Tc_consume_infoManager.GetTc_consume_infoByConId(bill.ConId));
            // Once the bill is deleted, the lookup by Adescribe also returns null instead of a
            // stale row.
            Assert.Null(Tc_consume_infoManager.GetTc_consume_infoByAdescribe("A98001"));
        }

        [Fact]
        public void ConsumeServiceIsAddedFoundByNameModifiedAndDeleted()
        {
            Tc_consume_service service = new Tc_consume_service();
            service.ESQ = "select 1";
            service.ShopName = "服务98002";
            Tc_consume_service added = Tc_consume_serviceManager.AddTc_consume_service(service);
            // Getservicname finds the service by its ShopName, and after deletion it returns null.
            Assert.Equal(added.ServiceId, Tc_consume_serviceManager.Getservicname("服务98002").ServiceId);

            added.ESQ = "select 2";
            Tc_consume_serviceManager.ModifyTc_consume_service(added);
            // ESQ is only written and compared as text here.
            Assert.Equal("select 2", Tc_consume_serviceManager.GetTc_consume_serviceByServiceId(added.ServiceId).ESQ);
            Assert.Contains(Tc_consume_serviceManager.GetAllTc_consume_services(), s => s.ServiceId == added.ServiceId);

            Tc_consume_serviceManager.DeleteTc_consume_serviceById(added.ServiceId);
            Assert.Null(Tc_consume_serviceManager.Getservicname("服务98002"));
        }

        [Fact]
        public void SaleReportsOfTheManagerSumTheLinesOfRefundedAndSettledBills()
        {
            // Clear runs first because the reports below sum every matching row of shop 98003.
            // Rows left by earlier runs would add to the single row each assertion expects.
            Clear(98003);
            Tc_consume_info bill = NewBill(98003, "K98003", "A98003", new DateTime(2026, 8, 5, 9, 0, 0));
            bill.Shopname = "店98003";
            bill.Casher = "收银98003";
            // State 5, Confile "T98003" and SumFavPay 30 are exactly the values the three reports
            // below read back.
            bill.Constate = 5;
            bill.Confile = "T98003";
            bill.SumFavPay = 30;
            bill = Tc_consume_infoManager.AddTc_consume_info(bill);
            // One line of 2 at "15" is added. The expected sumMoney of 30.0 equals both 2 × 15 and
            // SumFavPay 30, so this test alone does not show which of the two the report adds up.
            Tc_allbuy_infoManager.AddTc_allbuy_info(NewLine(bill, 98003, "毛巾", "商品", 2, "15"));
            // The payment-type row is written with raw SQL and tied to the bill by its ConId and
            // to the shop by shopID.
            DBHelper.ExecuteCommand("insert into tc_money_type (conId, moneytype, shopID) values (@conId, '结账', 98003)", new SqlParameter("@conId", bill.ConId));

            DataTable sale = Tc_consume_infoManager.Getsale("商品", "毛巾", "店98003", "", "收银98003", "2026-08-05 00:00:00", "2026-08-06 00:00:00");
            Assert.Equal(30.0, Convert.ToDouble(sale.Rows.Cast<DataRow>().Single()["sumMoney"]));
            // With type "项目" and null dates the report is empty, because the bill's only line has
            // type "商品".
            Assert.Equal(0, Tc_consume_infoManager.Getsale("项目", "毛巾", "店98003", "", "", null, null).Rows.Count);

            DataTable refund = Tc_consume_infoManager.Getstate(5, "收银98003", "2026-08-05 00:00:00", "2026-08-05 23:59:59", 98003);
            // Getstate with state 5 returns the bill once, with its Confile under the column
            // "退货单号". State 1 returns no rows.
            Assert.Equal("T98003", refund.Rows.Cast<DataRow>().Single()["退货单号"]);
            Assert.Equal(0, Tc_consume_infoManager.Getstate(1, "收银98003", "2026-08-05 00:00:00", "2026-08-05 23:59:59", 98003).Rows.Count);

            DataTable settle = Tc_consume_infoManager.Getstatejiezhang(5, "收银98003", "2026-08-01 00:00:00", "2026-08-31 00:00:00", 98003);
            // A window spanning the whole month returns one row whose status column reads "退单". A
            // window in the next month returns none.
            Assert.Equal("退单", settle.Rows.Cast<DataRow>().Single()["消费状态"]);
            Assert.Equal(0, Tc_consume_infoManager.Getstatejiezhang(5, "收银98003", "2026-09-01 00:00:00", "2026-09-30 00:00:00", 98003).Rows.Count);
        }

        [Fact]
        public void SaleLineIsAddedFoundByCardBillItemAndPlaceRenumberedModifiedAndDeleted()
        {
            Tc_consume_info bill = Tc_consume_infoManager.AddTc_consume_info(NewBill(98004, "K98004", "A98004", new DateTime(2026, 8, 6, 9, 0, 0)));
            // The line uses 98004 as its sell id, while its shop comes from the bill, which is
            // also 98004. The sell-id and shop lookups below therefore both find it.
            Tc_allbuy_info line = NewLine(bill, 98004, "羽毛球场", "场地", 1, "60");
            line.Cdortd = "一号场";
            line.Isok = "是";
            Tc_allbuy_info added = Tc_allbuy_infoManager.AddTc_allbuy_info(line);
            Assert.Equal("羽毛球场", Tc_allbuy_infoManager.GetTc_allbuy_infoByAllbuyid(added.Allbuyid).Buyname);
            Assert.Equal(added.Allbuyid, Tc_allbuy_infoManager.GetByCardIndex("K98004").Single().Allbuyid);
            Assert.Equal(added.Allbuyid, Tc_allbuy_infoManager.GetByFileid(bill.ConId.ToString()).Single().Allbuyid);
            // Lookups by sell id and by sell id plus place return one object. A place with no line
            // returns null.
            Assert.Equal(added.Allbuyid, Tc_allbuy_infoManager.GetTc_allbuy_infoByAllsellid(98004).Allbuyid);
            Assert.Equal(added.Allbuyid, Tc_allbuy_infoManager.GetTc_allbuy_infoByAllsellidByPlace(98004, "一号场").Allbuyid);
            Assert.Null(Tc_allbuy_infoManager.GetTc_allbuy_infoByAllsellidByPlace(98004, "二号场"));
            Assert.Equal(added.Allbuyid, Tc_allbuy_infoManager.GetTc_allbuy_infoBySqlbuytypeshopid(98004).Single().Allbuyid);

            // The line was stored with Isok "是". UpdateNumber passing "否" changes no row, and
            // passing "是" changes one, after which Buynum reads 3.
            Assert.Equal(0, Tc_allbuy_infoManager.UpdateNumber(98004, 3, "否"));
            Assert.Equal(1, Tc_allbuy_infoManager.UpdateNumber(98004, 3, "是"));
            Assert.Equal(3, Tc_allbuy_infoManager.GetTc_allbuy_infoByAllbuyid(added.Allbuyid).Buynum);
            added.Salername = "顾问98004";
            Tc_allbuy_infoManager.ModifyTc_allbuy_info(added);
            Assert.Contains(Tc_allbuy_infoManager.GetAllTc_allbuy_infos(), b => b.Allbuyid == added.Allbuyid && b.Salername == "顾问98004");

            Tc_allbuy_infoManager.DeleteTc_allbuy_info(added);
            // After the line is deleted, the lookup by sell id 98004 returns null.
            Assert.Null(Tc_allbuy_infoManager.GetTc_allbuy_infoByAllsellid(98004));

            Tc_allbuy_info plain = NewLine(bill, 98004, "毛巾", "商品", 2, "15");
            // With the paid price left empty, the stored line comes back with Receivedmoney 30,
            // which is 2 × 15 from Buyprice. NewLine never sets Receivedmoney, so the add fills it
            // in.
            plain.Buyokprice = "";
            plain = Tc_allbuy_infoManager.AddTc_allbuy_info(plain);
            Assert.Equal(30, plain.Receivedmoney);
            Tc_allbuy_infoManager.DeleteTc_allbuy_info(plain);
        }

        [Fact]
        public void SalesReportsFilterByFilledFieldsAndGroupTheLines()
        {
            // Three lines are added under shop 98005: water of sell 98051 with 2 and 1 units at
            // "3", and one project line at "40". The goods total is therefore 2×3 + 1×3 = 9 and
            // the project total is 40.
            Clear(98005);
            Tc_consume_info bill = NewBill(98005, "K98005", "A98005", new DateTime(2026, 8, 7, 9, 0, 0));
            bill.Name = "金卡98005";
            bill = Tc_consume_infoManager.AddTc_consume_info(bill);
            Tc_allbuy_infoManager.AddTc_allbuy_info(NewLine(bill, 98051, "矿泉水", "商品", 2, "3"));
            Tc_allbuy_infoManager.AddTc_allbuy_info(NewLine(bill, 98051, "矿泉水", "商品", 1, "3"));
            Tc_allbuy_infoManager.AddTc_allbuy_info(NewLine(bill, 98052, "游泳", "项目", 1, "40"));
            // The member card comes from the MemberCardTests helper. It is given card type 98005
            // and saved, and Clear removes it again on the next run through shopNum.
            Tc_member_card card = MemberCardTests.NewCard(0, "K98005", 98005, new DateTime(2027, 8, 7));
            card.CardTypeId = 98005;
            Tc_member_cardManager.ModifyTc_member_card(card);
            // An empty goods object acts as a filter with no name. The name "泉水" is part of "矿泉水",
            // and the calls below expect it to match both water lines.
            Tc_goods_info none = new Tc_goods_info();
            Tc_goods_info water = new Tc_goods_info();
            water.GoodsName = "泉水";

            // "全部" in the card and type slots with empty text and dates elsewhere returns all
            // three lines of the shop.
            Assert.Equal(3, Tc_allbuy_infoManager.GetBySellMassage("", "操作98005", "全部", "", "", 98005, "全部").Rows.Count);
            // A name fragment, the operator, the bill's Name as card name, a one-day window and
            // type "商品" narrow the result to the two water lines.
            Assert.Equal(2, Tc_allbuy_infoManager.GetBySellMassage("泉", "操作98005", "金卡98005", "2026-08-07 00:00:00", "2026-08-07 23:59:59", 98005, "商品").Rows.Count);
            Assert.Equal(0, Tc_allbuy_infoManager.GetBySellMassage("", "", "银卡", "", "", 98005, "").Rows.Count);
            // An unknown card name, or a window on later days, gives no rows.
            Assert.Equal(0, Tc_allbuy_infoManager.GetBySellMassage("", "", "", "2026-08-08 00:00:00", "2026-08-09 00:00:00", 98005, "").Rows.Count);
            // GetBySome with only type "项目" finds the single project line. The water filter plus
            // card name and operator finds the two water lines.
            Assert.Equal(1, Tc_allbuy_infoManager.GetBySome(none, "", "", "项目", 98005, "", "").Rows.Count);
            Assert.Equal(2, Tc_allbuy_infoManager.GetBySome(water, "", "", "", 98005, "金卡98005", "操作98005").Rows.Count);

            DataTable byType = Tc_allbuy_infoManager.GetResultBySome(none, "2026-08-07 00:00:00", "2026-08-07 23:59:59", 98005, "", "");
            // Lines are grouped by buytype into two rows. The "商品" row sums 2×3 + 1×3 = 9.0, and
            // the "项目" row, checked in the chart call next, sums 40.
            Assert.Equal(9.0, Convert.ToDouble(byType.Select("buytype = '商品'")[0]["sumMoney"]));
            Assert.Equal(2, byType.Rows.Count);
            Assert.Equal(40.0, Convert.ToDouble(Tc_allbuy_infoManager.GetResultBySomeChart(none, new DateTime(2026, 8, 7), new DateTime(2026, 8, 8), 98005).Select("buytype = '项目'")[0]["sumMoney"]));
            DataTable goods = Tc_allbuy_infoManager.GetAllgoods(water, "98005", "", "", "操作98005", "商品");
            // The two water lines come back merged into one row whose buynum is 2 + 1 = 3.
            Assert.Equal(3.0, Convert.ToDouble(goods.Rows.Cast<DataRow>().Single()["buynum"]));
            Assert.Equal(2, Tc_allbuy_infoManager.GetBySomeChart(none, new DateTime(2026, 8, 7), new DateTime(2026, 8, 8), 98005).Rows.Count);

            Assert.Equal(3, Tc_allbuy_infoManager.GetEntertain("98005", new DateTime(2026, 8, 7), new DateTime(2026, 8, 8), "98005", "").Rows.Count);
            // Only the first argument differs between these two calls: "98005" returns all three
            // lines and "98006" returns none.
            Assert.Equal(0, Tc_allbuy_infoManager.GetEntertain("98006", new DateTime(2026, 8, 7), new DateTime(2026, 8, 8), "98005", "").Rows.Count);
            Assert.Equal(2, Tc_allbuy_infoManager.GetEntertainTuxing("", new DateTime(2026, 8, 7), new DateTime(2026, 8, 8), "98005", "操作98005").Rows.Count);
        }

        private static void Clear(int shopid)
        {
            SqlParameter shop = new SqlParameter("@shopid", shopid);
            DBHelper.ExecuteCommand("delete from tc_allbuy_info where shopid = @shopid; delete from tc_consume_info where shopid = @shopid; delete from tc_money_type where shopid = @shopid; delete from tc_member_card where shopNum = @shopid", shop);
        }

        /// <summary>
        /// The bill ends two hours after it opens, with state 1, Conmoney 100 and Cardcash "0". The
        /// shop name is "店" followed by the shop number, which the report test overrides with its
        /// own name.
        /// </summary>
        private static Tc_consume_info NewBill(int shopid, string card, string adescribe, DateTime open)
        {
            Tc_consume_info bill = new Tc_consume_info();
            bill.Name = "散客";
            bill.Adescribe = adescribe;
            bill.Casher = "收银";
            bill.Membercard = card;
            bill.Shopname = "店" + shopid;
            bill.Opentime = open;
            bill.Endtime = open.AddHours(2);
            bill.Constate = 1;
            bill.Conmoney = 100;
            bill.Cardcash = "0";
            bill.Shopid = shopid;
            return bill;
        }

        /// <summary>
        /// Pass the bill returned by AddTc_consume_info, so that Fileid carries its assigned ConId.
        /// Buyokprice equals the price, and the operator is "操作" plus the shop, the value the
        /// report filters use. Shopid comes from the bill, so lines with sell id 98051 or 98052
        /// still belong to shop 98005.
        /// </summary>
        private static Tc_allbuy_info NewLine(Tc_consume_info bill, int sellId, string name, string type, double num, string price)
        {
            Tc_allbuy_info line = new Tc_allbuy_info();
            line.SellId = sellId;
            line.Buyname = name;
            line.Buytype = type;
            line.Buynum = num;
            line.Buyprice = price;
            line.Buyokprice = price;
            line.Buystime = bill.Opentime;
            line.Buyetime = bill.Endtime;
            line.Fileid = bill.ConId.ToString();
            line.CardIndex = bill.Membercard;
            line.Buyoper = "操作" + bill.Shopid;
            line.Shopid = bill.Shopid;
            return line;
        }
    }
}
