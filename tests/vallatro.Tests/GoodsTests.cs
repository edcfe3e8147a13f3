/*
 * Tests the goods catalogue: goods types, named type levels, providers, goods items, stock-in,
 * stock-out, stock checks and put-in records. Each test works under its own shop id from 99101 to
 * 99105, so the per-shop lists, counts and reports see only that test's rows. NewGoods gives every
 * item a minimum stock of 5, the type name "器材" and a valid date far in the future, which the
 * alert and report assertions depend on. NewIn and NewOut copy key, name, bar code, provider and
 * shop from an item that has already been added. Each test deletes its movements before the goods,
 * and the goods before their provider.
 */
using System;
using System.Data;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class GoodsTests
    {
        [Fact]
        public void GoodsCatalogueIsKeptWithTypesProvidersAndStock()
        {
            // The type is added first because the goods below take its GtId, and it is deleted
            // last after everything that refers to it.
            Tc_goods_type type = new Tc_goods_type { Shopid = 99101, TypeName = "饮料99101", IntegralType = "1", IntegralValue = "10", ExchangeIntegralValue = "100" };
            type = Tc_goods_typeManager.AddTc_goods_type(type);
            // This lookup takes the shop as a string and must find exactly one type for shop
            // 99101.
            Assert.Equal("饮料99101", Tc_goods_typeManager.GetTc_goods_typesByShopid("99101").Single().TypeName);
            type.TypeName = "水99101";
            Tc_goods_typeManager.ModifyTc_goods_type(type);
            Assert.Equal("水99101", Tc_goods_typeManager.GetTc_goods_typeByGtId(type.GtId).TypeName);
            Assert.Contains(Tc_goods_typeManager.GetAllTc_goods_types(), t => t.GtId == type.GtId);

            // The newer type record names its parent by text in Parentname, not by key.
            Tc_goods_newtype newtype = Tc_goods_newtypeManager.AddTc_goods_newtype(new Tc_goods_newtype { Level = 2, Name = "矿泉水99101", Parentname = "饮料99101" });
            newtype.Level = 3;
            Tc_goods_newtypeManager.ModifyTc_goods_newtype(newtype);
            Assert.Equal(3, Tc_goods_newtypeManager.GetTc_goods_newtypeByGntId(newtype.GntId).Level);
            Assert.Contains(Tc_goods_newtypeManager.GetAllTc_goods_newtypes(), t => t.Name == "矿泉水99101");

            Tc_goods_provider provider = Tc_goods_providerManager.AddTc_goods_provider(new Tc_goods_provider { Shopid = 99101, ProName = "供应商99101", Linkman = "王", Tel = "123", Address = "路1号", Email = "a@b.c", PayStatus = "月结" });
            Assert.Equal(provider.ProId, Tc_goods_providerManager.GetByProName("供应商99101").ProId);
            // A provider name that was never added gives null rather than an empty object.
            Assert.Null(Tc_goods_providerManager.GetByProName("无此供应商99101"));
            provider.Tel = "456";
            Tc_goods_providerManager.ModifyTc_goods_provider(provider);
            Assert.Equal("456", Tc_goods_providerManager.GetTc_goods_providerByProId(provider.ProId).Tel);
            Assert.Contains(Tc_goods_providerManager.GetAllTc_goods_providers(), p => p.ProId == provider.ProId);

            Tc_goods_info goods = Tc_goods_infoManager.AddTc_goods_info(NewGoods(99101, "矿泉水99101", "BC99101", 5, type.GtId, provider.ProId));
            Assert.Equal(goods.GiId, Tc_goods_infoManager.GetByBarCode("BC99101", 99101).GiId);
            // Bar-code lookup is scoped to a shop: the same code under shop 99102 returns null.
            Assert.Null(Tc_goods_infoManager.GetByBarCode("BC99101", 99102));
            Assert.Equal(goods.GiId, Tc_goods_infoManager.GetByPinMing("矿泉水99101", 99101).GiId);
            // GetTc_Goods_ByBarCode takes no shop and returns a DataTable rather than an object.
            Assert.Equal("矿泉水99101", Tc_goods_infoManager.GetTc_Goods_ByBarCode("BC99101").Rows[0]["GoodsName"]);
            Assert.Equal(5, Tc_goods_infoManager.GetTc_Goods_ByID(goods.GiId).Number);

            goods.GoodsOutPrice = 4.5;
            // Both the modify call and the keyed read take the shop number together with GiId.
            Tc_goods_infoManager.ModifyTc_goods_info(goods, 99101);
            Assert.Equal(4.5, Tc_goods_infoManager.GetTc_goods_infoByGiId(goods.GiId, 99101).GoodsOutPrice);
            // The two-argument ModifyNumber sets Number to 8. The three-argument form also sets
            // the purchase price, which is checked as 2.25; Number is not read after it.
            Tc_goods_infoManager.ModifyNumber(goods.GiId, 8);
            Assert.Equal(8, Tc_goods_infoManager.GetTc_Goods_ByID(goods.GiId).Number);
            Tc_goods_infoManager.ModifyNumber(goods.GiId, 9, 2.25);
            Assert.Equal(2.25, Tc_goods_infoManager.GetTc_Goods_ByID(goods.GiId).GoodsInPrice);
            // The update applies only when key and shop both match. It affects 1 row for shop
            // 99101 and 0 for 99102, so Number stays 12.
            Assert.Equal(1, Tc_goods_infoManager.ModifyTc_goods_infoByGiId(goods.GiId, 12, 99101));
            Assert.Equal(0, Tc_goods_infoManager.ModifyTc_goods_infoByGiId(goods.GiId, 1, 99102));
            Assert.Equal(12, Tc_goods_infoManager.GetAllTc_goods_infos(99101).Single().Number);

            // Deletion runs in reverse order of creation: goods, provider, type level, then type.
            Tc_goods_infoManager.DeleteTc_goods_infoById(goods.GiId);
            Assert.Null(Tc_goods_infoManager.GetTc_Goods_ByID(goods.GiId));
            Tc_goods_providerManager.DeleteTc_goods_provider(provider);
            Tc_goods_newtypeManager.DeleteTc_goods_newtypeById(newtype.GntId);
            Tc_goods_typeManager.DeleteTc_goods_typeById(type.GtId);
            Assert.Null(Tc_goods_typeManager.GetTc_goods_typeByGtId(type.GtId));
        }

        [Fact]
        public void StockMovesAndAlertsFollowTheNumberInStore()
        {
            // This item holds 2 units against a minimum of 5, so it should show in the
            // minimum-stock alert. It has 0 for type and provider because none are needed here.
            Tc_goods_info low = Tc_goods_infoManager.AddTc_goods_info(NewGoods(99102, "毛巾99102", "BC99102a", 2, 0, 0));
            // This item holds 20 units, above the minimum, but its valid date is long past, so it
            // should appear only in the expiry list.
            Tc_goods_info expired = NewGoods(99102, "蛋白粉99102", "BC99102b", 20, 0, 0);
            expired.ValidDate = new DateTime(2001, 1, 1);
            expired = Tc_goods_infoManager.AddTc_goods_info(expired);

            Assert.Equal(new[] { low.GiId }, Tc_goods_infoManager.GetByMinStore(99102).Select(g => g.GiId));
            Assert.Equal(new[] { expired.GiId }, Tc_goods_infoManager.GetByValidDate(99102).Select(g => g.GiId));

            // "true" adds and "false" subtracts: 2 + 10 − 3 = 9. That is above the minimum of 5,
            // so the alert list for the shop becomes empty.
            Assert.Equal(1, Tc_goods_infoManager.UpdateNumberByGiId(low.GiId, 10, "true"));
            Tc_goods_infoManager.UpdateNumberByGiId(low.GiId, 3, "false");
            Assert.Equal(9, Tc_goods_infoManager.GetTc_Goods_ByID(low.GiId).Number);
            Assert.Empty(Tc_goods_infoManager.GetByMinStore(99102));

            Tc_goods_infoManager.DeleteTc_goods_info(low);
            Tc_goods_infoManager.DeleteTc_goods_info(expired);
        }

        [Fact]
        public void StockInIsConfirmedListedAndReported()
        {
            Tc_goods_info goods = Tc_goods_infoManager.AddTc_goods_info(NewGoods(99103, "跳绳99103", "BC99103", 0, 0, 0));
            // Two stock-ins of 6 and 4 units are recorded, on successive days at 18:00 and 09:00.
            // New entries start unconfirmed.
            Tc_goods_in entry = Tc_goods_inManager.AddTc_goods_in(NewIn(goods, 6, "张三", new DateTime(2026, 3, 5, 18, 0, 0)));
            Tc_goods_in other = Tc_goods_inManager.AddTc_goods_in(NewIn(goods, 4, "李四", new DateTime(2026, 3, 6, 9, 0, 0)));
            Assert.False(entry.InStatus);
            Assert.Equal(2, Tc_goods_inManager.GetAllTc_goods_ins(99103).Count);
            // GetAllTc_goods_ins lists unconfirmed entries, GetAllTc_goods_insruku lists confirmed
            // ones and GetAllTc_goods_insall lists both. Before confirmation the confirmed list is
            // empty.
            Assert.Empty(Tc_goods_inManager.GetAllTc_goods_insruku(99103));

            // The status comes first here, before the key, which is the opposite order from
            // ModifyOutStatus.
            Tc_goods_inManager.ModifyInStatus(true, entry.InId);
            Assert.Equal(new[] { entry.InId }, Tc_goods_inManager.GetAllTc_goods_insruku(99103).Select(i => i.InId));
            Assert.Equal(new[] { other.InId }, Tc_goods_inManager.GetAllTc_goods_ins(99103).Select(i => i.InId));
            Assert.Equal(2, Tc_goods_inManager.GetAllTc_goods_insall(99103).Count);
            Assert.Equal(2, Tc_goods_inManager.GetByGiId(goods.GiId).Count);

            other.Remark = "补货";
            other.InStatus = true;
            // InStatus is also set true in this save, but only Remark is checked afterwards.
            Tc_goods_inManager.ModifyTc_goods_in(other);
            Assert.Equal("补货", Tc_goods_inManager.GetTc_goods_inByInId(other.InId).Remark);

            DateTime day = new DateTime(2026, 3, 5);
            // With the same day as both bounds, the entry at 18:00 is still found, so the end
            // bound covers that whole day. The next day's entry is left out. The row carries the
            // TypeName "器材" from the goods.
            DataTable report = Tc_goods_inManager.GetBySome("全部", "", "跳绳", day, day, 99103);
            Assert.Equal(entry.InId, (int)report.Rows.Cast<DataRow>().Single()["InId"]);
            Assert.Equal("器材", report.Rows[0]["TypeName"]);
            // Type "器材" over two days finds both entries. An unknown man or type "饮料" finds none.
            Assert.Equal(2, Tc_goods_inManager.GetBySome("器材", "", "", day, day.AddDays(1), 99103).Rows.Count);
            Assert.Equal(0, Tc_goods_inManager.GetBySome("", "王五", "", day, day.AddDays(1), 99103).Rows.Count);
            Assert.Equal(0, Tc_goods_inManager.GetBySome("饮料", "", "", day, day.AddDays(1), 99103).Rows.Count);

            DataTable pie = Tc_goods_inManager.GetRuKuChart("", "", "", day, day.AddDays(1), 99103);
            // With all text filters empty the stock-in chart gives one row whose Number is 6 + 4 =
            // 10.
            Assert.Equal(10, Convert.ToInt32(pie.Rows.Cast<DataRow>().Single()["Number"]));
            DataTable days = Tc_goods_inManager.GetBySomeChart(new Tc_goods_info { GoodsName = "跳绳" }, day, day.AddDays(1), 99103);
            // The daily chart gives one row per entry day, with the day as year-month-day text, in
            // ascending order.
            Assert.Equal(new[] { "2026-03-05", "2026-03-06" }, days.Rows.Cast<DataRow>().Select(r => (string)r["InDay"]));

            Tc_goods_inManager.DeleteTc_goods_inById(entry.InId);
            Tc_goods_inManager.DeleteTc_goods_in(other);
            Assert.Null(Tc_goods_inManager.GetTc_goods_inByInId(other.InId));
            Tc_goods_infoManager.DeleteTc_goods_info(goods);
        }

        [Fact]
        public void StockOutIsConfirmedListedAndReported()
        {
            // A provider is created because the stock-out chart below filters on provider name.
            Tc_goods_provider provider = Tc_goods_providerManager.AddTc_goods_provider(new Tc_goods_provider { Shopid = 99104, ProName = "供应商99104" });
            Tc_goods_info goods = Tc_goods_infoManager.AddTc_goods_info(NewGoods(99104, "手套99104", "BC99104", 30, 0, provider.ProId));
            // Two stock-outs of 3 and 2 units are recorded on successive days, and only the first
            // is confirmed next.
            Tc_goods_out sold = Tc_goods_outManager.AddTc_goods_out(NewOut(goods, 3, "张三", new DateTime(2026, 4, 1, 20, 0, 0)));
            Tc_goods_out waiting = Tc_goods_outManager.AddTc_goods_out(NewOut(goods, 2, "李四", new DateTime(2026, 4, 2, 9, 0, 0)));

            // ModifyOutStatus takes the key first and the flag second. The confirmed list then
            // holds only the first stock-out and the unconfirmed list only the second.
            Tc_goods_outManager.ModifyOutStatus(sold.OutId, true);
            Assert.Equal(new[] { sold.OutId }, Tc_goods_outManager.GetAllTc_goods_outschuku(99104).Select(o => o.OutId));
            Assert.Equal(new[] { waiting.OutId }, Tc_goods_outManager.GetAllTc_goods_outsnochuku(99104).Select(o => o.OutId));
            Assert.Equal(2, Tc_goods_outManager.GetAllTc_goods_outs(99104).Count);
            waiting.Remark = "退货";
            Tc_goods_outManager.ModifyTc_goods_out(waiting);
            Assert.Equal("退货", Tc_goods_outManager.GetTc_goods_outByOutId(waiting.OutId).Remark);

            Tc_goods_info filter = new Tc_goods_info { GoodsName = "手套" };
            // The second, unconfirmed stock-out never shows in these four reports, even when
            // filtering on its own man or a start day that matches it. Empty date strings apply no
            // date limit, and "全部" as the man applies none either.
            DataTable report = Tc_goods_outManager.GetBySome(filter, "2026-04-01", "2026-04-02", 99104, "全部", "");
            Assert.Equal(sold.OutId, (int)report.Rows.Cast<DataRow>().Single()["OutId"]);
            Assert.Equal(1, Tc_goods_outManager.GetBySome(new Tc_goods_info(), "", "", 99104, "张三", "器材").Rows.Count);
            // The only confirmed stock-out falls before this start day, so the result is empty.
            Assert.Equal(0, Tc_goods_outManager.GetBySome(filter, "2026-04-02", "", 99104, "", "").Rows.Count);
            Assert.Equal(0, Tc_goods_outManager.GetBySome(filter, "", "", 99104, "李四", "").Rows.Count);

            DateTime day = new DateTime(2026, 4, 1);
            DataTable days = Tc_goods_outManager.GetBySomeChart(filter, day, day, "供应商99104", 99104);
            Assert.Equal("2026-04-01", days.Rows.Cast<DataRow>().Single()["OutDay"]);
            // The chart filtered by the right provider name gives one day with Number 3. Another
            // provider name gives no rows.
            Assert.Equal(3, Convert.ToInt32(days.Rows[0]["Number"]));
            Assert.Equal(0, Tc_goods_outManager.GetBySomeChart(filter, day, day, "别家供应商", 99104).Rows.Count);
            DataTable pie = Tc_goods_outManager.GetChuKuChart(new Tc_goods_info { TypeName = "器材" }, day, day.AddDays(5), 99104);
            // Filtering on TypeName "器材" over six days gives one row carrying the goods name.
            Assert.Equal("手套99104", pie.Rows.Cast<DataRow>().Single()["GoodsName"]);

            Tc_goods_outManager.DeleteTc_goods_outById(sold.OutId);
            Tc_goods_outManager.DeleteTc_goods_out(waiting);
            // Both stock-outs are removed, one by id and one by object, so the shop's list must be
            // empty before the goods and provider go.
            Assert.Empty(Tc_goods_outManager.GetAllTc_goods_outs(99104));
            Tc_goods_infoManager.DeleteTc_goods_info(goods);
            Tc_goods_providerManager.DeleteTc_goods_providerById(provider.ProId);
        }

        [Fact]
        public void StockCheckIsSubmittedAndPutInIsKept()
        {
            // GiId is a fixed 1 here. Only the check record itself is read back, by its shop
            // 99105.
            Tc_goods_check check = new Tc_goods_check { GiId = 1, PaperNum = 10, CheckNum = 9, Cause = "破损", Checker = "张三", ShopId = 99105, CheckType = "月盘", InDate = new DateTime(2026, 5, 1) };
            check = Tc_goods_checkManager.AddTc_goods_check(check);
            // GetAllTc_goods_checksd lists checks not yet approved and GetAllTc_goods_checksy
            // approved ones. ModifyIsOk moves the check from the first list to the second.
            Assert.Single(Tc_goods_checkManager.GetAllTc_goods_checksd(99105));
            Assert.Empty(Tc_goods_checkManager.GetAllTc_goods_checksy(99105));
            Tc_goods_checkManager.ModifyIsOk(check.GcId, true);
            Assert.Equal(check.GcId, Tc_goods_checkManager.GetAllTc_goods_checksy(99105).Single().GcId);
            Assert.Empty(Tc_goods_checkManager.GetAllTc_goods_checksd(99105));
            // The check is re-read after approval, so the object saved next carries the stored
            // values rather than those set before ModifyIsOk.
            check = Tc_goods_checkManager.GetTc_goods_checkByGcId(check.GcId);
            check.CheckNum = 10;
            Tc_goods_checkManager.ModifyTc_goods_check(check);
            Assert.Equal(10, Tc_goods_checkManager.GetAllTc_goods_checks(99105).Single().CheckNum);
            Tc_goods_checkManager.DeleteTc_goods_checkById(check.GcId);
            Assert.Null(Tc_goods_checkManager.GetTc_goods_checkByGcId(check.GcId));

            // Number is text and BeiZhu is left null. The returned object is expected to keep that
            // null.
            Tc_goods_putin putin = new Tc_goods_putin { Name = "护腕99105", ShortName = "HW", Number = "3", Price = 9.9, Status = "0", Operatorer = "张三", Date = new DateTime(2026, 5, 2), BarCode = "BC99105", ShopNum = "99105|", InMan = "张三", InManSht = "ZS", BeiZhu = null };
            putin = Tc_goods_putinManager.AddTc_goods_putin(putin);
            Assert.Null(putin.BeiZhu);
            putin.Status = "1";
            Tc_goods_putinManager.ModifyTc_goods_putin(putin);
            Assert.Equal("1", Tc_goods_putinManager.GetTc_goods_putinByGpId(putin.GpId).Status);
            Assert.Contains(Tc_goods_putinManager.GetAllTc_goods_putins(), p => p.GpId == putin.GpId && p.Name == "护腕99105");
            Tc_goods_putinManager.DeleteTc_goods_putin(putin);
            Assert.Null(Tc_goods_putinManager.GetTc_goods_putinByGpId(putin.GpId));
        }

        /// <summary>
        /// A type or provider id of 0 is used when a test needs neither. The sale price starts at
        /// 3, and the catalogue test later sets it to 4.5.
        /// </summary>
        private static Tc_goods_info NewGoods(int shopId, string name, string barCode, int number, int gtId, int proId)
        {
            return new Tc_goods_info { ShopId = shopId, GoodsName = name, BarCode = barCode, Number = number, MinStore = 5, MaxStore = 100, GtId = gtId, ProId = proId, TypeName = "器材", GoodsInPrice = 1.5, GoodsOutPrice = 3, GoodsUnit = "个", State = "1", ValidDate = new DateTime(2099, 1, 1) };
        }

        /// <summary>
        /// Status is not set, so the entry starts unconfirmed, which the stock-in test asserts.
        /// </summary>
        private static Tc_goods_in NewIn(Tc_goods_info goods, int number, string man, DateTime date)
        {
            return new Tc_goods_in { GiId = goods.GiId, GoodsName = goods.GoodsName, BarCode = goods.BarCode, Number = number, InDate = date, ProId = goods.ProId, ShopId = goods.ShopId, InMan = man };
        }

        /// <summary>
        /// OutStatus is not set, so ModifyOutStatus decides which of these records count as
        /// confirmed.
        /// </summary>
        private static Tc_goods_out NewOut(Tc_goods_info goods, int number, string man, DateTime date)
        {
            return new Tc_goods_out { GiId = goods.GiId, GoodsName = goods.GoodsName, BarCode = goods.BarCode, Number = number, OutDate = date, ProId = goods.ProId, ShopId = goods.ShopId, OutMan = man };
        }
    }
}
