/*
 * Exercises the payment-side managers against the database: recharges, payment-kind records,
 * chargeback logs and four cash-book tables. Each test builds a model, adds it through its
 * manager, and reads back the generated id. It then modifies and re-reads the row, and deletes it
 * again so the shop ids and card numbers in the 97xxx range hold no rows afterwards. Two tests
 * also write a second row without the manager's Add: GetSql_Sqlparameter returns the statement and
 * fills a parameter array, and DBHelper.ExecuteCommand runs them.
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
    public class PaymentTests
    {
        /// <summary>
        /// Every recharge built here carries the same amounts, operator and payment kind. Only the
        /// card, shop and date vary, so rows can be told apart by card and by day.
        /// </summary>
        private static Tc_recharge_info NewRecharge(string cardIndex, int shopId, DateTime recDate)
        {
            return new Tc_recharge_info { CardIndex = cardIndex, RecZhi = "500", RecCi = "0", RecXuKa = "", RecSJ = "", RecDate = recDate, RecXuTime = "", SumPay = 500, ShopId = shopId, ServerUser = "收银97", MoneyType = "现金" };
        }

        /// <summary>
        /// All payment-kind rows share shop 97201 and the same amounts. The kind and member id are
        /// what the listing and lookup assertions match on.
        /// </summary>
        private static Tc_money_type NewMoneyType(string moneytype, string memberId)
        {
            return new Tc_money_type { Cash = "300", Money = "300", MemberId = memberId, ShopID = 97201, Moneytype = moneytype, Addtime = "2026-06-01 09:00:00", Remark = "", Oper = "收银97", ConId = 97201 };
        }

        [Fact]
        public void RechargeIsAddedFoundByCardModifiedAndDeleted()
        {
            // The add returns the model with ReId filled in. The read-back checks that the time of
            // day, 10:00, survives storage and not just the date.
            Tc_recharge_info added = Tc_recharge_infoManager.AddTc_recharge_info(NewRecharge("C97101", 97101, new DateTime(2026, 3, 5, 10, 0, 0)));
            Assert.Equal(new DateTime(2026, 3, 5, 10, 0, 0), Tc_recharge_infoManager.GetTc_recharge_infoByReId(added.ReId).RecDate);
            // para must start as a variable, because GetSql_Sqlparameter fills it through ref. The
            // returned SQL and that array together insert the second row, and ExecuteCommand
            // reports 1 affected row.
            SqlParameter[] para = null;
            Assert.Equal(1, DBHelper.ExecuteCommand(Tc_recharge_infoManager.GetSql_Sqlparameter(NewRecharge("C97101", 97101, new DateTime(2026, 3, 6)), ref para), para));
            // Both rows for C97101 are returned, and the assertion requires the 5 March row before
            // the 6 March one.
            Assert.Equal(new[] { 5, 6 }, Tc_recharge_infoManager.GetByCardIndex("C97101").Select(r => r.RecDate.Day));

            added.SumPay = 800.5;
            Tc_recharge_infoManager.ModifyTc_recharge_info(added);
            // A fractional amount of 800.5 reads back unchanged, so SumPay keeps its decimals
            // through modify and read.
            Assert.Equal(800.5, Tc_recharge_infoManager.GetTc_recharge_infoByReId(added.ReId).SumPay);
            Assert.Contains(Tc_recharge_infoManager.GetAllTc_recharge_infos(), r => r.ReId == added.ReId);

            // One row is deleted by passing the model and the other by id. Single on the remaining
            // rows fails the test if the first delete removed nothing or removed both.
            Tc_recharge_infoManager.DeleteTc_recharge_info(added);
            Tc_recharge_infoManager.DeleteTc_recharge_infoById(Tc_recharge_infoManager.GetByCardIndex("C97101").Single().ReId);
            Assert.Empty(Tc_recharge_infoManager.GetByCardIndex("C97101"));
        }

        [Fact]
        public void RechargesOfAShopAreListedForWholeDaysBetweenTwoDates()
        {
            // Three recharges go to shop 97102 and one to shop 97103. Their times sit at the
            // start, late evening and just past midnight of their days, to probe where the date
            // range cuts off.
            Tc_recharge_infoManager.AddTc_recharge_info(NewRecharge("C97102", 97102, new DateTime(2026, 4, 1, 8, 0, 0)));
            Tc_recharge_infoManager.AddTc_recharge_info(NewRecharge("C97103", 97102, new DateTime(2026, 4, 3, 21, 30, 0)));
            Tc_recharge_infoManager.AddTc_recharge_info(NewRecharge("C97104", 97102, new DateTime(2026, 4, 4, 0, 0, 1)));
            Tc_recharge_infoManager.AddTc_recharge_info(NewRecharge("C97105", 97103, new DateTime(2026, 4, 2)));

            // Both bounds are at 12:00, yet the 08:00 row of 1 April and the 21:30 row of 3 April
            // come back. The 00:00:01 row of 4 April and the other shop's row of 2 April do not.
            // So the range covers whole days from the first date through the last, for one shop
            // only.
            DataTable table = Tc_recharge_infoManager.GetBySome(97102, new DateTime(2026, 4, 1, 12, 0, 0), new DateTime(2026, 4, 3, 12, 0, 0));
            // Rows are read from the DataTable by the column name cardIndex, and the assertion
            // also fixes their order.
            Assert.Equal(new[] { "C97102", "C97103" }, table.Rows.Cast<DataRow>().Select(r => (string)r["cardIndex"]));
            // A range with no matching rows still returns a table, just with zero rows.
            Assert.Equal(0, Tc_recharge_infoManager.GetBySome(97102, new DateTime(2026, 4, 5), new DateTime(2026, 4, 9)).Rows.Count);

            foreach (string card in new[] { "C97102", "C97103", "C97104", "C97105" })
            {
                // Single per card fails the cleanup if any card ended up with more than one row.
                Tc_recharge_infoManager.DeleteTc_recharge_info(Tc_recharge_infoManager.GetByCardIndex(card).Single());
            }
        }

        [Fact]
        public void PaymentIsWrittenThroughItsStatementAndListedByKind()
        {
            Tc_money_type added = Tc_money_typeManager.AddTc_money_type(NewMoneyType("充值97", "M97201"));
            SqlParameter[] para = null;
            // The second row is written through the returned statement and parameters instead of
            // AddTc_money_type, so no model with its id comes back for it.
            Assert.Equal(1, DBHelper.ExecuteCommand(Tc_money_typeManager.GetSql_Sqlparameter(NewMoneyType("开卡97", "M97202"), ref para), para));

            // Only the row of kind 充值97 matches, so Single confirms the filter excludes the 开卡97
            // row added just above.
            DataTable kind = Tc_money_typeManager.GetSomeByMoneyType("充值97");
            Assert.Equal("M97201", (string)kind.Rows.Cast<DataRow>().Single()["memberId"]);
            // Passing this value lists rows of every kind, which is why the 开卡97 row is found
            // here.
            DataTable all = Tc_money_typeManager.GetSomeByMoneyType("全部");
            Assert.Contains(all.Rows.Cast<DataRow>(), r => (string)r["moneytype"] == "开卡97");
            Assert.Contains(Tc_money_typeManager.GetSome_money_types(), m => m.Mtypeid == added.Mtypeid);

            added.Weixin = "300";
            added.Cash = "0";
            Tc_money_typeManager.ModifyTc_money_type(added);
            Assert.Equal("300", Tc_money_typeManager.GetTc_money_typeByMtypeid(added.Mtypeid).Weixin);
            // The statement-written row has no id in hand, so it is looked up by its member id
            // before it can be deleted by id.
            Tc_money_type other = Tc_money_typeManager.GetAllTc_money_types().Single(m => m.MemberId == "M97202");

            Tc_money_typeManager.DeleteTc_money_type(added);
            Tc_money_typeManager.DeleteTc_money_typeById(other.Mtypeid);
            Assert.Null(Tc_money_typeManager.GetTc_money_typeByMtypeid(other.Mtypeid));
            // After both deletes, the kind listing returns an empty table rather than null.
            Assert.Equal(0, Tc_money_typeManager.GetSomeByMoneyType("充值97").Rows.Count);
        }

        [Fact]
        public void ChargebackIsLoggedModifiedAndDeleted()
        {
            // Goods_price is a decimal with a fractional part, and the read-back checks 99.5
            // exactly.
            Tc_Chargeback_Log added = Tc_Chargeback_LogManager.AddTc_Chargeback_Log(new Tc_Chargeback_Log { CardIndex = "C97301", Charge_giId = "G97", Charge_name = "蛋白粉", Buy_number = 2, Depreciation_Type = "退款", Charge_money = "199", Charge_delTime = new DateTime(2026, 7, 1, 15, 0, 0), Goods_price = 99.5m, ShopID = "97301", Charge_userName = "店长97", ConId = 97301, Shop_datetime = new DateTime(2026, 6, 30) });
            Assert.Equal(99.5m, Tc_Chargeback_LogManager.GetTc_Chargeback_LogById(added.Id).Goods_price);
            added.Buy_number = 1;
            Tc_Chargeback_LogManager.ModifyTc_Chargeback_Log(added);
            // The change of Buy_number from 2 to 1 is checked through the full listing, not the
            // single-row getter.
            Assert.Equal(1, Tc_Chargeback_LogManager.GetAllTc_Chargeback_Logs().Single(l => l.Id == added.Id).Buy_number);
            Tc_Chargeback_LogManager.DeleteTc_Chargeback_LogById(added.Id);
            Assert.Null(Tc_Chargeback_LogManager.GetTc_Chargeback_LogById(added.Id));
        }

        [Fact]
        public void CashBookRowsAreAddedModifiedListedAndDeleted()
        {
            // All four cash-book records share shop 97401, and each amount has a fraction or a
            // distinct value so the read-backs can tell them apart.
            Tc_money_content content = Tc_money_contentManager.AddTc_money_content(new Tc_money_content { Addtime = new DateTime(2026, 8, 1, 9, 0, 0), Check_num = "97401", Titile = "会费", In_money = 1000.25m, Remark = "", Type = "收入", Shopid = 97401, Nowmoney = 5000m, Money_type = "现金" });
            Tc_money_surplus surplus = Tc_money_surplusManager.AddTc_money_surplus(new Tc_money_surplus { Addtime = new DateTime(2026, 8, 1), Money_type = "现金", Money_sum = 5000m, Shopid = 97401 });
            Tc_Mantissa_money mantissa = Tc_Mantissa_moneyManager.AddTc_Mantissa_money(new Tc_Mantissa_money { MType = "抹零", ShopID = 97401, Remarks = "" });
            Tc_other_money other = Tc_other_moneyManager.AddTc_other_money(new Tc_other_money { Addtime = new DateTime(2026, 8, 2), Pay_money = 45.5m, Opeople = "店长97", Remark = "", Ccontent = "水电", Shopid = 97401 });
            Assert.Equal(1000.25m, Tc_money_contentManager.GetTc_money_contentById(content.Id).In_money);
            Assert.Equal(5000m, Tc_money_surplusManager.GetAllTc_money_surpluses().Single(s => s.Id == surplus.Id).Money_sum);
            Assert.Equal("抹零", Tc_Mantissa_moneyManager.GetAllTc_Mantissa_moneys().Single(m => m.MId == mantissa.MId).MType);
            Assert.Equal(45.5m, Tc_other_moneyManager.GetAllTc_other_moneys().Single(o => o.Id == other.Id).Pay_money);

            content.Out_money = 10m;
            // ModifyTc_money_content returns the count of affected rows, so 1 means exactly the
            // one row was updated.
            Assert.Equal(1, Tc_money_contentManager.ModifyTc_money_content(content));
            Assert.Equal(10m, Tc_money_contentManager.GetAllTc_money_contents().Single(c => c.Id == content.Id).Out_money);
            other.Ccontent = "房租";
            Assert.Equal(1, Tc_other_moneyManager.ModifyTc_other_money(other));
            Assert.Equal("房租", Tc_other_moneyManager.GetTc_other_moneyById(other.Id).Ccontent);

            // Deletes mix id-based and model-based calls across the four managers. Each is then
            // confirmed by a null read or a zero count.
            Assert.Equal(1, Tc_money_contentManager.DeleteTc_money_contentById(content.Id));
            Tc_money_surplusManager.DeleteTc_money_surplus(surplus);
            Tc_Mantissa_moneyManager.DeleteTc_Mantissa_moneyById(mantissa.MId);
            Tc_other_moneyManager.DeleteTc_other_money(other);
            Assert.Null(Tc_money_contentManager.GetTc_money_contentById(content.Id));
            Assert.Null(Tc_money_surplusManager.GetTc_money_surplusById(surplus.Id));
            Assert.Null(Tc_Mantissa_moneyManager.GetTc_Mantissa_moneyByMId(mantissa.MId));
            // Deleting an id that is already gone affects no rows and returns 0 rather than
            // failing.
            Assert.Equal(0, Tc_other_moneyManager.DeleteTc_other_moneyById(other.Id));
        }
    }
}
