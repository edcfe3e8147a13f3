/*
 * Tests the SMS, received-SMS, e-mail and automatic-message managers. Sms and Mail build log rows
 * with fixed content and a given kind and date. ThisYear and LastYear place sends today and a year
 * earlier, so the old-auto-send lookups can be checked to keep only this year's rows of one kind
 * for the given mobiles or addresses. Each test deletes the rows it adds.
 */
using System;
using System.Data;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class MessageLogTests
    {
        /// <summary>
        /// This is nine o'clock today, so it always falls in the current year. LastYear is one year
        /// earlier, which AddYears turns from 29 February into 28 February.
        /// </summary>
        private static readonly DateTime ThisYear = DateTime.Today.AddHours(9);
        private static readonly DateTime LastYear = ThisYear.AddYears(-1);

        [Fact]
        public void SmsLogIsAddedReadModifiedListedAndDeleted()
        {
            Tc_MobileSend added = Tc_MobileSendManager.AddTc_MobileSend(Sms("13992000001", "生日,1", ThisYear));
            // The add returns the object with its database-assigned ID, which all later calls use.
            Assert.True(added.ID > 0);
            Tc_MobileSend read = Tc_MobileSendManager.GetTc_MobileSendByID(added.ID);
            Assert.Equal("13992000001", read.Mobile);
            Assert.Equal("祝您生日快乐", read.Content);
            Assert.Equal(ThisYear, read.SendDate);
            Assert.Equal("生日,1", read.Msg_autoType);

            added.Flag = 1;
            added.Content = "已发送";
            Assert.True(Tc_MobileSendManager.ModifyTc_MobileSend(added));
            Assert.Equal("已发送", Tc_MobileSendManager.GetTc_MobileSendByID(added.ID).Content);
            Assert.Contains(Tc_MobileSendManager.GetAllTc_MobileSends(), s => s.ID == added.ID && s.Flag == 1);

            Tc_MobileSendManager.DeleteTc_MobileSendById(added.ID);
            Assert.Null(Tc_MobileSendManager.GetTc_MobileSendByID(added.ID));
            // After the delete, modify finds no row and returns false.
            Assert.False(Tc_MobileSendManager.ModifyTc_MobileSend(added));
        }

        [Fact]
        public void OldAutoSmsAreThoseOfThisYearOfTheirKindToTheGivenMobiles()
        {
            Tc_MobileSend birthday = Tc_MobileSendManager.AddTc_MobileSend(Sms("13992000011", "生日,1", ThisYear));
            Tc_MobileSend card = Tc_MobileSendManager.AddTc_MobileSend(Sms("13992000012", "会员卡,2", ThisYear));
            Tc_MobileSend old = Tc_MobileSendManager.AddTc_MobileSend(Sms("13992000011", "生日,1", LastYear));
            Tc_MobileSend other = Tc_MobileSendManager.AddTc_MobileSend(Sms("13992000013", "生日,1", ThisYear));
            // O'Neil contains a single quote; the lookups are expected to run with it in the list
            // and simply not match it.
            string[] mobiles = { "13992000011", "13992000012", "O'Neil" };

            // Only birthday meets all three conditions: this year's date, kind 生日,1 and a listed
            // mobile. card differs in kind, old in year and other in mobile.
            int[] birthdays = Tc_MobileSendManager._GetOldAutoSendsBirthDay(mobiles).Select(s => s.ID).ToArray();
            Assert.Contains(birthday.ID, birthdays);
            Assert.DoesNotContain(card.ID, birthdays);
            Assert.DoesNotContain(old.ID, birthdays);
            Assert.DoesNotContain(other.ID, birthdays);
            int[] cards = Tc_MobileSendManager._GetOldAutoSendsCards(mobiles).Select(s => s.ID).ToArray();
            Assert.Contains(card.ID, cards);
            Assert.DoesNotContain(birthday.ID, cards);

            foreach (Tc_MobileSend s in new[] { birthday, card, old, other })
            {
                Tc_MobileSendManager.DeleteTc_MobileSend(s);
            }
            // Once the rows are gone, and for an empty mobile list, the lookups return an empty
            // result rather than failing.
            Assert.Empty(Tc_MobileSendManager._GetOldAutoSendsCards(new[] { "13992000012" }));
            Assert.Empty(Tc_MobileSendManager._GetOldAutoSendsBirthDay(new string[0]));
            Assert.Empty(Tc_MobileSendManager._GetOldAutoSendsCards(new string[0]));
        }

        [Fact]
        public void ReceivedSmsIsAddedReadModifiedListedAndDeleted()
        {
            Tc_MobileGet get = new Tc_MobileGet();
            get.Mobile = "13992000021";
            get.Content = "TD";
            get.SendDate = LastYear;
            get.GetDate = ThisYear;
            get.DoFlag = 2;
            get.DoDecp = "退订";
            get.UserId = 92001;

            Tc_MobileGet added = Tc_MobileGetManager.AddTc_MobileGet(get);
            Tc_MobileGet read = Tc_MobileGetManager.GetTc_MobileGetByID(added.ID);
            // DoFlag is a byte, so the expected 2 is cast to match.
            Assert.Equal((byte)2, read.DoFlag);
            Assert.Equal(ThisYear, read.GetDate);
            Assert.Equal(92001, read.UserId);

            added.DoDecp = "已处理";
            Assert.True(Tc_MobileGetManager.ModifyTc_MobileGet(added));
            Assert.Contains(Tc_MobileGetManager.GetAllTc_MobileGets(), g => g.ID == added.ID && g.DoDecp == "已处理");

            Tc_MobileGetManager.DeleteTc_MobileGet(added);
            Assert.Null(Tc_MobileGetManager.GetTc_MobileGetByID(added.ID));
        }

        [Fact]
        public void AutoSendSettingIsKeptAndFoundByNameOnlyWhenEnabled()
        {
            Tc_autoSendMsg msg = new Tc_autoSendMsg();
            msg.As_name = "生日92001";
            msg.As_diffoption = "提前";
            msg.As_timeNum = 3;
            msg.As_timeUnit = "天";
            msg.As_isEnable = true;
            msg.As_content = "{name}，祝您生日快乐！";
            msg.As_cycleNum = 1;
            msg.As_cycleUnit = "年";
            msg.As_mailContent = "<p>生日快乐</p>";
            msg.As_mailTitle = "生日祝福";
            msg.As_mailStartTime = ThisYear;
            msg.As_IsSendRecord = true;

            Tc_autoSendMsg added = Tc_autoSendMsgManager.AddTc_autoSendMsg(msg);
            // The setting is found by name only while As_isEnable is true. After disabling, this
            // call returns null even though GetAllTc_autoSendMsgs still lists the row.
            Tc_autoSendMsg found = Tc_autoSendMsgManager._GetAutoSendMsgsEnableByName("生日92001");
            Assert.Equal(added.As_ID, found.As_ID);
            Assert.Equal("{name}，祝您生日快乐！", found.As_content);
            Assert.True(found.As_IsSendRecord);

            added.As_isEnable = false;
            Assert.True(Tc_autoSendMsgManager.ModifyTc_autoSendMsg(added));
            Assert.False(Tc_autoSendMsgManager.GetTc_autoSendMsgByAs_ID(added.As_ID).As_isEnable);
            Assert.Null(Tc_autoSendMsgManager._GetAutoSendMsgsEnableByName("生日92001"));
            Assert.Contains(Tc_autoSendMsgManager.GetAllTc_autoSendMsgs(), a => a.As_ID == added.As_ID);

            Tc_autoSendMsgManager.DeleteTc_autoSendMsgById(added.As_ID);
            Assert.Null(Tc_autoSendMsgManager.GetTc_autoSendMsgByAs_ID(added.As_ID));
        }

        [Fact]
        public void AllMembersMsgJoinsThisYearsSmsAndMembersWithout()
        {
            Tc_member_info[] members = { MemberCardTests.NewMember("短信92001", "13992000031"), MemberCardTests.NewMember("短信92002", "13992000032"), MemberCardTests.NewMember("短信92003", "13992000033") };
            Tc_MobileSend sent = Tc_MobileSendManager.AddTc_MobileSend(Sms("13992000031", "生日,1", ThisYear));
            Tc_MobileSend old = Tc_MobileSendManager.AddTc_MobileSend(Sms("13992000033", "生日,1", LastYear));

            // Three members: the first has this year's SMS, the second has none and the third has
            // only last year's.
            DataTable table = Tc_autoSendMsgManager._GetAllMembersMsg();
            DataRow[] withSms = table.Select("Phone = '13992000031'");
            Assert.Single(withSms);
            // The member with a current SMS gets its content and the member with none appears once
            // with a null SendDate. The member whose only SMS is from last year is expected to be
            // absent.
            Assert.Equal("祝您生日快乐", withSms[0]["content"]);
            DataRow[] without = table.Select("Phone = '13992000032'");
            Assert.Single(without);
            Assert.Equal(DBNull.Value, without[0]["SendDate"]);
            Assert.Empty(table.Select("Phone = '13992000033'"));

            Tc_MobileSendManager.DeleteTc_MobileSend(sent);
            Tc_MobileSendManager.DeleteTc_MobileSend(old);
            // DeleteTc_member_info is passed as a method group and runs once per member.
            Array.ForEach(members, Tc_member_infoManager.DeleteTc_member_info);
        }

        [Fact]
        public void EmailLogIsAddedModifiedAndOldAutoMailsAreFoundByAddressesKindAndYear()
        {
            // Mail holds two addresses joined by semicolons, while the lookups below take them as
            // separate array items; c92001 is in neither, so that lookup finds nothing.
            Tc_EmailSend birthday = Tc_EmailSendManager.AddTc_EmailSend(Mail("a92001@club.cn;b92001@club.cn;", "生日,1", ThisYear));
            Tc_EmailSend card = Tc_EmailSendManager.AddTc_EmailSend(Mail("a92001@club.cn;b92001@club.cn;", "会员卡,2", ThisYear));
            Tc_EmailSend old = Tc_EmailSendManager.AddTc_EmailSend(Mail("a92001@club.cn;b92001@club.cn;", "生日,1", LastYear));
            Assert.Equal("生日快乐", Tc_EmailSendManager.GetTc_EmailSendByID(birthday.ID).Mail_title);
            // Flag is a bool here, unlike the byte DoFlag of a received SMS.
            Assert.True(Tc_EmailSendManager.GetTc_EmailSendByID(birthday.ID).Flag);

            string[] mails = { "a92001@club.cn", "b92001@club.cn" };
            // As with SMS, the birthday lookup keeps only this year's 生日,1 mail and the card
            // lookup only 会员卡,2.
            int[] birthdays = Tc_EmailSendManager._GetOldAutoSendsMail(mails).Select(m => m.ID).ToArray();
            Assert.Contains(birthday.ID, birthdays);
            Assert.DoesNotContain(card.ID, birthdays);
            Assert.DoesNotContain(old.ID, birthdays);
            int[] cards = Tc_EmailSendManager._GetOldAutoSendsMailCard(mails).Select(m => m.ID).ToArray();
            Assert.Contains(card.ID, cards);
            Assert.DoesNotContain(birthday.ID, cards);
            Assert.Empty(Tc_EmailSendManager._GetOldAutoSendsMail(new[] { "c92001@club.cn" }));

            card.Mail_content = "changed";
            Assert.True(Tc_EmailSendManager.ModifyTc_EmailSend(card));
            Assert.Contains(Tc_EmailSendManager.GetAllTc_EmailSends(), m => m.ID == card.ID && m.Mail_content == "changed");

            // Deletion is checked both by object and by id.
            Tc_EmailSendManager.DeleteTc_EmailSend(birthday);
            Tc_EmailSendManager.DeleteTc_EmailSendById(card.ID);
            Tc_EmailSendManager.DeleteTc_EmailSendById(old.ID);
            Assert.Null(Tc_EmailSendManager.GetTc_EmailSendByID(card.ID));
        }

        /// <summary>
        /// Every SMS built here has the same content, with creation, send and real-send times all
        /// set to sendDate.
        /// </summary>
        private static Tc_MobileSend Sms(string mobile, string autoType, DateTime sendDate)
        {
            Tc_MobileSend sms = new Tc_MobileSend();
            sms.Mobile = mobile;
            sms.Content = "祝您生日快乐";
            sms.SendDate = sendDate;
            sms.CreateDate = sendDate;
            sms.DelaySendTime = "";
            sms.RealSendTime = sendDate;
            sms.UserId = "92001";
            sms.Msg_type = "自动";
            sms.Msg_autoType = autoType;
            return sms;
        }

        /// <summary>
        /// Builds an automatic mail with the fixed title 生日快乐, which the read-back compares, and
        /// Flag set to true.
        /// </summary>
        private static Tc_EmailSend Mail(string mail, string autoType, DateTime sendDate)
        {
            Tc_EmailSend email = new Tc_EmailSend();
            email.Mail_title = "生日快乐";
            email.Mail_content = "<p>祝您生日快乐</p>";
            email.Mail_sendDate = sendDate;
            email.Mail = mail;
            email.Uid = "92001";
            email.Flag = true;
            email.Mail_Type = "自动";
            email.Mail_autoType = autoType;
            return email;
        }
    }
}
