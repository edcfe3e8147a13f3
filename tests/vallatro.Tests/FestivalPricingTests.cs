/*
 * Tests festival periods with the timed prices attached to them, and workday prices, through their
 * managers. NewPrice adds a price ending at 22:00 for place, shop and card type 97601 under a
 * given festival id, and returns the stored object with its Fmid. A price is tied to its festival
 * only through Ftid. DeleteTc_fastival_moneyByFtid is expected to remove the festival's two prices
 * while leaving a price under another Ftid.
 */
using System;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class FestivalPricingTests
    {
        private static Tc_fastival_money NewPrice(int ftid, string start, double money)
        {
            Tc_fastival_money price = new Tc_fastival_money { Fmstime = start, Fmetime = "22:00", Fmmoney = money, Ftid = ftid, Placeid = 97601, Shopid = 97601, Ishave = true, CardTypeId = 97601 };
            return Tc_fastival_moneyManager.AddTc_fastival_money(price);
        }

        [Fact]
        public void FestivalAndItsPricesAreAddedModifiedAndDeletedTogether()
        {
            // The end time 23:59 on the last day is expected back exactly, so the festival end
            // keeps its time of day as well as the date.
            Tc_fastival_info festival = new Tc_fastival_info { Festivalname = "国庆97", FStime = new DateTime(2026, 10, 1), Fetime = new DateTime(2026, 10, 7, 23, 59, 0), Fnum = 7, Shopid = 97601 };
            festival = Tc_fastival_infoManager.AddTc_fastival_info(festival);
            Assert.Equal(new DateTime(2026, 10, 7, 23, 59, 0), Tc_fastival_infoManager.GetTc_fastival_infoByFastivalid(festival.Fastivalid).Fetime);
            festival.Fnum = 8;
            Tc_fastival_infoManager.ModifyTc_fastival_info(festival);
            Assert.Equal(8, Tc_fastival_infoManager.GetAllTc_fastival_infos().Single(f => f.Fastivalid == festival.Fastivalid).Fnum);

            Tc_fastival_money morning = NewPrice(festival.Fastivalid, "08:00", 150.5);
            Tc_fastival_money evening = NewPrice(festival.Fastivalid, "18:00", 200);
            // Adding 100000 to the festival id gives a price under a festival id no festival here
            // uses. It shows that deleting by Ftid does not reach other festivals' prices.
            Tc_fastival_money otherFestival = NewPrice(festival.Fastivalid + 100000, "08:00", 90);
            Assert.True(Tc_fastival_moneyManager.GetTc_fastival_moneyByFmid(morning.Fmid).Ishave);
            // The flag and the amount are changed in one save, and both are checked on the re-read
            // row.
            morning.Ishave = false;
            morning.Fmmoney = 120;
            Tc_fastival_moneyManager.ModifyTc_fastival_money(morning);
            Tc_fastival_money read = Tc_fastival_moneyManager.GetTc_fastival_moneyByFmid(morning.Fmid);
            Assert.False(read.Ishave);
            Assert.Equal(120, read.Fmmoney);
            Assert.Contains(Tc_fastival_moneyManager.GetAllTc_fastival_moneys(), m => m.Fmid == evening.Fmid);

            // The festival's morning and evening prices go in one call. The other price is then
            // deleted by its own Fmid, and the festival itself is deleted last.
            Tc_fastival_moneyManager.DeleteTc_fastival_moneyByFtid(festival.Fastivalid);
            Assert.Null(Tc_fastival_moneyManager.GetTc_fastival_moneyByFmid(morning.Fmid));
            Assert.Null(Tc_fastival_moneyManager.GetTc_fastival_moneyByFmid(evening.Fmid));
            Assert.NotNull(Tc_fastival_moneyManager.GetTc_fastival_moneyByFmid(otherFestival.Fmid));
            Tc_fastival_moneyManager.DeleteTc_fastival_moneyById(otherFestival.Fmid);
            Tc_fastival_infoManager.DeleteTc_fastival_infoById(festival.Fastivalid);
            Assert.Null(Tc_fastival_infoManager.GetTc_fastival_infoByFastivalid(festival.Fastivalid));
        }

        [Fact]
        public void WorkdayPriceIsAddedModifiedListedAndDeleted()
        {
            // The workday price is linked to a festival-type id and a place through Ftid and
            // Pro_noplace_id. Its start and end times are strings.
            Tc_nofastival_money price = new Tc_nofastival_money { Fmstime = "09:00", Fmetime = "12:00", Fmmoney = 60.5, Ftid = 97701, Pro_noplace_id = 97701, Shopid = 97701 };
            price = Tc_nofastival_moneyManager.AddTc_nofastival_money(price);
            Assert.Equal(60.5, Tc_nofastival_moneyManager.GetTc_nofastival_moneyByFmid(price.Fmid).Fmmoney);

            price.Fmetime = "13:00";
            Tc_nofastival_moneyManager.ModifyTc_nofastival_money(price);
            // The modified end time is compared as the string "13:00" on the row picked from the
            // full list.
            Assert.Equal("13:00", Tc_nofastival_moneyManager.GetAllTc_nofastival_moneys().Single(p => p.Fmid == price.Fmid).Fmetime);

            Tc_nofastival_moneyManager.DeleteTc_nofastival_moneyById(price.Fmid);
            Assert.Null(Tc_nofastival_moneyManager.GetTc_nofastival_moneyByFmid(price.Fmid));
            Tc_nofastival_moneyManager.DeleteTc_nofastival_money(price);
        }
    }
}
