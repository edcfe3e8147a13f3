/*
 * Tests member records and the tables kept beside them: images, body data, leave, classes and
 * class processes. Members and cards come from the MemberCardTests helpers through the static
 * import, so the shared Run suffix keeps values apart between runs. Each test adds rows, checks
 * lookups and filtered queries against them, then modifies and deletes them. Screen fixes all
 * other GetMemberSreening arguments, so each call varies only shop, sex, description, cash bounds
 * and birthday range.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using vallatro.DAL;
using vallatro.Models;
using Xunit;
using static vallatro.Tests.MemberCardTests;
using Cards = vallatro.BLL.Tc_member_cardManager;
using Members = vallatro.BLL.Tc_member_infoManager;
using Images = vallatro.BLL.Tc_member_imageManager;
using Abws = vallatro.BLL.Tc_member_abwManager;
using Leaves = vallatro.BLL.Tc_member_leaveManager;
using Classes = vallatro.BLL.Tc_member_classManager;
using Processes = vallatro.BLL.Tc_member_processManager;

namespace vallatro.Tests
{
    public class MemberTests
    {
        [Fact]
        public void MemberIsAddedFoundByNameAndPhoneModifiedListedAndDeleted()
        {
            Tc_member_info m = NewMember("张" + Run, "135" + Run);
            Assert.Equal(m.Mid, Members.GetBySome(m.Name, m.Phone).Mid);
            // The right name with a wrong phone finds nothing, so both must match.
            Assert.Null(Members.GetBySome(m.Name, "000"));
            // Substring(2) drops the first two digits and a row is still found, so the phone
            // filter matches part of a number.
            Assert.Equal(1, Members.dtfind("", m.Phone.Substring(2)).Rows.Count);
            Assert.Equal(1, Members.dtfind("张" + Run, "").Rows.Count);
            Assert.Equal(0, Members.dtfind("张" + Run, "000").Rows.Count);

            m.Integral = 12.5;
            m.Mobile = "021";
            // Integral and Mobile are saved here. updateMemberandCard below then sets Address and
            // the birthday, and Mobile 021 must survive it.
            Members.ModifyTc_member_info(m);
            Assert.Equal(12.5, Members.GetTc_member_infoByMid(m.Mid).Integral);
            m.Address = "上海";
            m.Birdthday = "1991-04-02";
            Assert.Equal(1, Members.updateMemberandCard(m));
            Tc_member_info changed = Members.GetTc_member_infoByMid(m.Mid);
            Assert.Equal("上海", changed.Address);
            Assert.Equal("021", changed.Mobile);
            Assert.Contains(Members.GetAllTc_member_infos(), x => x.Mid == m.Mid);

            Members.DeleteTc_member_info(m);
            Assert.Null(Members.GetTc_member_infoByMid(m.Mid));
        }

        [Fact]
        public void MembersAreFoundByBirthdayAndByCardEndDate()
        {
            // born has a birthday today and other tomorrow, both thirty years back. The assertions
            // expect _GetMembersByBirthDay(0, 1) to return only today's birthdays and (1, 1) to
            // reach tomorrow's.
            Tc_member_info born = NewMember("生日" + Run, "136" + Run, DateTime.Today.AddYears(-30).ToString("yyyy-MM-dd"));
            Tc_member_info other = NewMember("他日" + Run, "134" + Run, DateTime.Today.AddYears(-30).AddDays(1).ToString("yyyy-MM-dd"));
            // One card ends 20 hours after midnight today and the other a month out.
            // _GetMembersByCards(0, 1) is expected to return only the first member, and (1, 2) to
            // include the second.
            Tc_member_card ends = NewCard(other.Mid, "96" + Run + "5", 96105, DateTime.Today.AddHours(20));
            Tc_member_card nextMonth = NewCard(born.Mid, "96" + Run + "4", 96105, DateTime.Today.AddMonths(1));

            Assert.Contains(Members._GetMembersByBirthDay(0, 1), x => x.Mid == born.Mid);
            Assert.DoesNotContain(Members._GetMembersByBirthDay(0, 1), x => x.Mid == other.Mid);
            Assert.Contains(Members._GetMembersByBirthDay(1, 1), x => x.Mid == other.Mid);
            Assert.Contains(Members._GetMembersByCards(0, 1), x => x.Mid == other.Mid);
            Assert.DoesNotContain(Members._GetMembersByCards(0, 1), x => x.Mid == born.Mid);
            Assert.Contains(Members._GetMembersByCards(1, 2), x => x.Mid == born.Mid);

            Cards.DeleteTc_member_card(ends);
            Cards.DeleteTc_member_card(nextMonth);
            Members.DeleteTc_member_info(born);
            Members.DeleteTc_member_info(other);
        }

        [Fact]
        public void ScreeningFiltersCardsByShopDescriptionSexAndBalance()
        {
            Tc_member_info m = NewMember("筛选" + Run, "133" + Run);
            Tc_member_card card = NewCard(m.Mid, "96" + Run + "6", 96106, new DateTime(2027, 2, 1));

            // The member's unique description narrows the result to this member's cards; with
            // these cash bounds the 500.5 card is still returned.
            DataTable found = Screen(96106, "", m.Adescribe, -0.123, 0);
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal(card.CardIndex, found.Rows[0]["cardindex"]);
            Assert.Equal(0, Screen(96106, "男", m.Adescribe, -0.123, 0).Rows.Count);
            Assert.Equal(0, Screen(96107, "", m.Adescribe, -0.123, 0).Rows.Count);
            // The member's birthday is 03-21, which lies in 12-20 to 03-25 across the year end but
            // not in 12-20 to 03-10. The assertions thus expect only month and day to count.
            Assert.Equal(1, Screen(96106, "", m.Adescribe, -0.123, 0, "2026-12-20", "2027-03-25").Rows.Count);
            Assert.Equal(0, Screen(96106, "", m.Adescribe, -0.123, 0, "2026-12-20", "2027-03-10").Rows.Count);
            card.CardCash = 150;
            Cards.ModifyTc_member_card(card);
            Tc_member_card rich = NewCard(m.Mid, "96" + Run + "7", 96106, new DateTime(2027, 2, 1));
            rich.CardCash = 1500.5;
            Cards.ModifyTc_member_card(rich);
            // Cash 150 lies only in 100 to 200 and 1500.5 only in 1000 to 2000, so each range
            // returns exactly one card index.
            Assert.Equal(new[] { card.CardIndex }, Screen(96106, "", m.Adescribe, 100, 200).Select().Select(r => (string)r["cardindex"]));
            Assert.Equal(new[] { rich.CardIndex }, Screen(96106, "", m.Adescribe, 1000, 2000).Select().Select(r => (string)r["cardindex"]));

            Cards.DeleteTc_member_card(card);
            Cards.DeleteTc_member_card(rich);
            Members.DeleteTc_member_info(m);
        }

        /// <summary>
        /// --请选择-- fills every unused choice slot and empty strings fill the text slots; only the
        /// birthday checks pass their own bounds.
        /// </summary>
        private static DataTable Screen(int shop, string sex, string describe, double cashFrom, double cashTo, string birthFrom = "--请选择--", string birthTo = "--请选择--")
        {
            string none = "--请选择--";
            return Members.GetMemberSreening("门店", shop, "", "", sex, "", describe, birthFrom, birthTo, none, "", none, "",
                none, "", none, "", cashFrom, cashTo, "", "", 0, 0, "全部", "", 0, "全部", 0);
        }

        [Fact]
        public void MemberImageAndBodyDataAreStoredByMember()
        {
            Tc_member_image image = new Tc_member_image();
            image.Name = "p.jpg";
            image.Memberid = 96200;
            image.Picbuf = new byte[] { 1, 2, 255 };
            image = Images.AddTc_member_image(image);
            // The byte array must round-trip unchanged, including the value 255.
            Assert.Equal(new byte[] { 1, 2, 255 }, Images.GetBymemberId(96200).Picbuf);
            image.Name = "q.jpg";
            Images.ModifyTc_member_image(image);
            Assert.Equal("q.jpg", Images.GetTc_member_imageByImId(image.ImId).Name);
            Assert.Contains(Images.GetAllTc_member_images(), x => x.ImId == image.ImId);
            Images.DeleteTc_member_imageById(image.ImId);
            Assert.Null(Images.GetBymemberId(96200));
            SqlParameter[] para = null;
            // GetSql_par builds an insert from the deleted object, so executing it adds the image
            // back for memberid 96200; the next line removes it again.
            Assert.Equal(1, DBHelper.ExecuteCommand(Images.GetSql_par(image, ref para), para));
            Images.DeleteTc_member_image(Images.GetBymemberId(96200));

            Tc_member_abw abw = new Tc_member_abw();
            abw.Name = "胸围90";
            abw.MemberId = 96201;
            abw = Abws.AddTc_member_abw(abw);
            abw.Name = "胸围88";
            Abws.ModifyTc_member_abw(abw);
            // The body record is found by member id and shows the modified name.
            Assert.Equal("胸围88", Abws.GetByMemberId(96201).Name);
            Assert.Equal(abw.AbwId, Abws.GetTc_member_abwByAbwId(abw.AbwId).AbwId);
            Assert.Contains(Abws.GetAllTc_member_abws(), x => x.AbwId == abw.AbwId);
            Abws.DeleteTc_member_abwById(abw.AbwId);
            Assert.Null(Abws.GetByMemberId(96201));
        }

        [Fact]
        public void LeaveIsStoredAndListedByCardNumber()
        {
            Tc_member_leave leave = new Tc_member_leave();
            leave.AssCardNum = "96" + Run + "7";
            leave.VactionStartDate = leave.VactionEndDate = new DateTime(2026, 3, 1);
            leave = Leaves.AddTc_member_leave(leave);
            Assert.Single(Leaves.GetAllTc_member_List_ByKh(leave.AssCardNum));
            Assert.Empty(Leaves.GetAllTc_member_List_ByKh("96" + Run + "9"));
            leave.Remarks = "出差";
            // Modify reports true while the row exists and false once it is deleted.
            Assert.True(Leaves.ModifyTc_member_leave(leave));
            Assert.Equal("出差", Leaves.GetTc_member_leaveById(leave.Id).Remarks);
            Assert.Contains(Leaves.GetAllTc_member_leaves(), x => x.Id == leave.Id);
            Leaves.DeleteTc_member_leave(leave);
            Assert.False(Leaves.ModifyTc_member_leave(leave));
            Assert.Null(Leaves.GetTc_member_leaveById(leave.Id));
        }

        [Fact]
        public void ClassAndItsProcessAreStoredAndFoundByNameWithTrainerOrShop()
        {
            Tc_member_class c = new Tc_member_class();
            c.Mcname = "私教" + Run;
            c.Uid = 96300;
            c.Shopid = 96109;
            c.Csumprice = 1200.50m;
            c.State = c.Kcremark = "";
            c.Addtime = c.Activetime = c.Endtime = c.Preactivetime = new DateTime(2026, 4, 1);
            c = Classes.AddTc_member_class(c);
            // The decimal 1200.50 must come back from the add without losing its cents.
            Assert.Equal(1200.50m, c.Csumprice);
            // A class is found by name together with the trainer id or the shop id; the same name
            // with another id returns null.
            Assert.Equal(c.Mcid, Classes.GetTc_member_classByMcnameUid(c.Mcname, 96300).Mcid);
            Assert.Null(Classes.GetTc_member_classByMcnameUid(c.Mcname, 96301));
            Assert.Equal(c.Mcid, Classes.GetTc_member_classByMcnameshopid(c.Mcname, 96109).Mcid);
            Assert.Null(Classes.GetTc_member_classByMcnameshopid(c.Mcname, 96110));
            c.Mcnum = 20;
            Classes.ModifyTc_member_class(c);
            Assert.Equal(20, Classes.GetTc_member_classByMcid(c.Mcid).Mcnum);
            Assert.Contains(Classes.GetAllTc_member_classes(), x => x.Mcid == c.Mcid);

            Tc_member_process p = new Tc_member_process();
            // The process row points to the class through ClassId and is removed before the class.
            p.ClassId = c.Mcid;
            p.Addtime = new DateTime(2026, 4, 2, 10, 0, 0);
            p = Processes.AddTc_member_process(p);
            p.Remark = "上课";
            Processes.ModifyTc_member_process(p);
            Assert.Equal("上课", Processes.GetTc_member_processById(p.Id).Remark);
            Assert.Contains(Processes.GetAllTc_member_processes(), x => x.Id == p.Id && x.ClassId == c.Mcid);
            Processes.DeleteTc_member_processById(p.Id);
            Assert.Null(Processes.GetTc_member_processById(p.Id));
            Classes.DeleteTc_member_class(c);
            Assert.Null(Classes.GetTc_member_classByMcid(c.Mcid));
        }
    }
}
