/*
 * Checks the booking-side managers against the database: bookings, place time slots, timing setups
 * with their value ranges and folding rules, and push settings. Each test stores a record with its
 * own ids and reads it back through lookups that filter by state, shop, flag, name or type. It
 * then changes one field and checks the change, deletes the record and expects null or an empty
 * result. In the timing test, the value ranges and the folding rule are removed before the setup
 * they point to.
 */
using System;
using System.Data;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class BookingTests
    {
        /// <summary>
        /// Booking 91010 is stored, started and searched. ModifyByYuyueId takes the id, a new start
        /// time and a state, and is expected to change one row. getYuyuestate takes a state, a
        /// start and end time and a shop id, with empty strings meaning no time bound.
        /// </summary>
        [Fact]
        public void BookingIsAddedStartedAndFoundByStateShopAndPeriod()
        {
            Tc_place_yuyue booking = new Tc_place_yuyue();
            booking.Shopid = 91010;
            booking.Pdid = 7;
            booking.Ystime = "2026-12-11 10:00";
            booking.Yetime = "2026-12-11 12:00";
            booking.Yname = "张三";
            booking.Yphone = "13900091010";
            booking.Ymoney = 80;
            booking.Yaddtime = new DateTime(2026, 12, 10, 16, 20, 5);
            booking.CancelyuyueTime = new DateTime(2026, 12, 10, 16, 20, 5);
            Tc_place_yuyue added = Tc_place_yuyueManager.AddTc_place_yuyue(booking);
            // Yaddtime carries seconds (16:20:05), so this round trip checks that the stored time
            // keeps them.
            Assert.Equal(booking.Yaddtime, added.Yaddtime);
            Assert.Equal("张三", added.Yname);

            Assert.Equal(1, Tc_place_yuyueManager.ModifyByYuyueId(added.Yuyueid, "2026-12-11 10:15", 1));
            Assert.Equal("2026-12-11 10:15", Tc_place_yuyueManager.GetTc_place_yuyueByYuyueid(added.Yuyueid).Ystime);

            // After the modify, the booking is found under state 1 but not under state 0, and not
            // under another shop.
            Assert.Single(Tc_place_yuyueManager.getYuyuestate(1, "", "", 91010).Rows);
            Assert.Empty(Tc_place_yuyueManager.getYuyuestate(0, "", "", 91010).Rows);
            Assert.Empty(Tc_place_yuyueManager.getYuyuestate(1, "", "", 91011).Rows);
            // The period 09:00 to 13:00 holds the booking's 10:15 start and 12:00 end. The row
            // comes back with a yname column.
            DataTable inPeriod = Tc_place_yuyueManager.getYuyuestate(1, "2026-12-11 09:00", "2026-12-11 13:00", 91010);
            Assert.Equal("张三", inPeriod.Rows[0]["yname"]);
            // A start bound of 11:00 with no end excludes the booking, whose start is 10:15.
            Assert.Empty(Tc_place_yuyueManager.getYuyuestate(1, "2026-12-11 11:00", "", 91010).Rows);

            added.Yremark = "改约";
            Tc_place_yuyueManager.ModifyTc_place_yuyue(added);
            Assert.Contains(Tc_place_yuyueManager.GetAllTc_place_yuyues(), y => y.Yuyueid == added.Yuyueid && y.Yremark == "改约");
            Tc_place_yuyueManager.DeleteTc_place_yuyueById(added.Yuyueid);
            Assert.Null(Tc_place_yuyueManager.GetTc_place_yuyueByYuyueid(added.Yuyueid));
        }

        /// <summary>
        /// GetTc_place_twotimeByTtid with a second argument finds the slot only when that argument
        /// matches Ishave: 1 while it is true, 0 after it is set false. The one-argument form at
        /// the end looks up by id alone.
        /// </summary>
        [Fact]
        public void PlaceTimeSlotIsFoundOnlyWithItsHaveFlag()
        {
            Tc_place_twotime slot = new Tc_place_twotime();
            slot.Ttstime = "18:00";
            slot.Ttendtime = "22:00";
            slot.Ttmoney = 90;
            slot.Tttweek = "6,7";
            slot.Pdetailid = 91012;
            slot.Shopid = 91012;
            slot.Ishave = true;
            Tc_place_twotime added = Tc_place_twotimeManager.AddTc_place_twotime(slot);

            Assert.Equal(90, Tc_place_twotimeManager.GetTc_place_twotimeByTtid(added.Ttid, 1).Ttmoney);
            Assert.Null(Tc_place_twotimeManager.GetTc_place_twotimeByTtid(added.Ttid, 0));

            added.Ishave = false;
            added.DoublesPrice = 120;
            Tc_place_twotimeManager.ModifyTc_place_twotime(added);
            Assert.Equal(120, Tc_place_twotimeManager.GetTc_place_twotimeByTtid(added.Ttid, 0).DoublesPrice);
            Assert.Contains(Tc_place_twotimeManager.GetAllTc_place_twotimes(), t => t.Ttid == added.Ttid);
            Tc_place_twotimeManager.DeleteTc_place_twotimeById(added.Ttid);
            Assert.Null(Tc_place_twotimeManager.GetTc_place_twotimeByTtid(added.Ttid));
        }

        /// <summary>
        /// A timing setup is looked up by name within its shop and is given value ranges and a
        /// folding rule. Each of these is removed in turn, with the setup last.
        /// </summary>
        [Fact]
        public void TimingSetupHoldsItsValuesAndFoldingByTimeId()
        {
            Tc_project_timesetup setup = new Tc_project_timesetup();
            setup.TimeName = "计时91020";
            setup.TimeUnit = "分";
            setup.Times = "30";
            setup.Nowtime = "2026-12-10";
            setup.ShopId = 91020;
            Tc_project_timesetup added = Tc_project_timesetupManager.AddTc_project_timesetup(setup);
            Assert.Equal(added.TimeId, Tc_project_timesetupManager.GetByTimeName("计时91020", 91020).TimeId);
            Assert.Null(Tc_project_timesetupManager.GetByTimeName("计时91020", 91021));
            added.Times = "60";
            Tc_project_timesetupManager.ModifyTc_project_timesetup(added);
            Assert.Equal("60", Tc_project_timesetupManager.GetTc_project_timesetupByTimeId(added.TimeId).Times);
            Assert.Contains(Tc_project_timesetupManager.GetAllTc_project_timesetups(), s => s.TimeId == added.TimeId);

            // Ranges are stored with start 60 first, then start 0. Start 60 gives end 120 and
            // ValueOK 30; start 0 gives end 60 and ValueOK 0.
            foreach (double start in new double[] { 60, 0 })
            {
                Tc_pro_timevalue value = new Tc_pro_timevalue();
                value.ValueStart = start;
                value.ValueEnd = start + 60;
                value.ValueOK = start / 2;
                value.Tiemsetupid = added.TimeId;
                Tc_pro_timevalueManager.AddTc_pro_timevalue(value);
            }
            // GetByTimeId returns the ranges ordered by ValueStart rather than by insertion, so
            // index 0 is the range starting at 0.
            Tc_pro_timevalue first = Tc_pro_timevalueManager.GetByTimeId(added.TimeId)[0];
            Assert.Equal(new double[] { 0, 60 }, Tc_pro_timevalueManager.GetByTimeId(added.TimeId).Select(v => v.ValueStart));
            first.ValueOK = 5.5;
            Tc_pro_timevalueManager.ModifyTc_pro_timevalue(first);
            Assert.Equal(5.5, Tc_pro_timevalueManager.GetTc_pro_timevalueByTimeValueId(first.TimeValueId).ValueOK);
            Assert.Contains(Tc_pro_timevalueManager.GetAllTc_pro_timevalues(), v => v.TimeValueId == first.TimeValueId);
            // Deleting one range by id leaves one, and DelByTimeId then removes every range left
            // for the setup.
            Tc_pro_timevalueManager.DeleteTc_pro_timevalueById(first.TimeValueId);
            Assert.Single(Tc_pro_timevalueManager.GetByTimeId(added.TimeId));
            Tc_pro_timevalueManager.DelByTimeId(added.TimeId);
            Assert.Empty(Tc_pro_timevalueManager.GetByTimeId(added.TimeId));

            // The folding rule's own id is exposed as TimeValueId, which its lookups and its
            // delete use.
            Tc_pro_Folding folding = new Tc_pro_Folding();
            folding.StartMoney = 10;
            folding.StartTime = 30;
            folding.IsPrecise = true;
            folding.Tiemsetupid = added.TimeId;
            folding.ShopId = 91020;
            Tc_pro_Folding addedFolding = Tc_pro_FoldingManager.AddTc_pro_Folding(folding);
            Assert.True(addedFolding.IsPrecise);
            addedFolding.MaxTimeWhole = 200;
            Tc_pro_FoldingManager.ModifyTc_pro_Folding(addedFolding);
            Assert.Equal(200, Tc_pro_FoldingManager.GetTc_pro_FoldingByTimeValueId(addedFolding.TimeValueId).MaxTimeWhole);
            Assert.Contains(Tc_pro_FoldingManager.GetAllTc_pro_Foldings(), f => f.TimeValueId == addedFolding.TimeValueId);
            Tc_pro_FoldingManager.DeleteTc_pro_FoldingById(addedFolding.TimeValueId);
            Assert.Null(Tc_pro_FoldingManager.GetTc_pro_FoldingByTimeValueId(addedFolding.TimeValueId));

            Tc_project_timesetupManager.DeleteTc_project_timesetupById(added.TimeId);
            Assert.Null(Tc_project_timesetupManager.GetTc_project_timesetupByTimeId(added.TimeId));
        }

        /// <summary>
        /// TypeId and Shopid are both 91030, so the lookups below pass whichever of the two they
        /// filter on. Selecttypeidbypiid takes an int, while GetAllTc_push_infos takes a string.
        /// </summary>
        [Fact]
        public void PushSettingIsFoundByTypeAndShop()
        {
            Tc_push_info push = new Tc_push_info();
            push.PushType = "预约提醒";
            push.TypeId = 91030;
            push.Way = "短信";
            push.ThePer = "会员";
            push.TheMode = "自动";
            push.Shopid = 91030;
            Tc_push_info added = Tc_push_infoManager.AddTc_push_info(push);

            Assert.Equal(added.PiId, Tc_push_infoManager.Selecttypeidbypiid(91030).PiId);
            Assert.Null(Tc_push_infoManager.Selecttypeidbypiid(91031));
            Assert.Equal(added.PiId, Tc_push_infoManager.GetAllTc_push_infos("91030").Single().PiId);
            Assert.Empty(Tc_push_infoManager.GetAllTc_push_infos("91031"));

            added.Way = "邮件";
            Tc_push_infoManager.ModifyTc_push_info(added);
            Assert.Equal("邮件", Tc_push_infoManager.GetTc_push_infoByPiId(added.PiId).Way);
            Assert.Contains(Tc_push_infoManager.GetAllTc_push_infos(), p => p.PiId == added.PiId);
            Tc_push_infoManager.DeleteTc_push_info(added);
            Assert.Null(Tc_push_infoManager.GetTc_push_infoByPiId(added.PiId));
        }
    }
}
