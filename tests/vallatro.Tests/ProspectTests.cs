/*
 * Checks prospective-client records and the lookup lists used around them. Run, imported from
 * MemberCardTests, is appended to names and the phone number so these rows can be picked out in
 * lookups. The first test adds a client, finds it by phone and shop, attaches a contract message
 * by the client id it got back, and removes both with raw SQL. The second writes lookup rows
 * directly with SQL and reads them through the managers, including the shop-filtered position
 * lists.
 */
using System;
using vallatro.BLL;
using vallatro.DAL;
using vallatro.Models;
using Xunit;
using static vallatro.Tests.MemberCardTests;

namespace vallatro.Tests
{
    public class ProspectTests
    {
                [Fact]
        public void ProspectAndItsContractMessageAreFoundByIdPhoneAndShop()
        {
            Tc_client_info client = new Tc_client_info();
            client.Name = "意向" + Run;
            client.Phone = "138" + Run;
            client.Shopid = 96401;
            client.Cmoney = 99.5;
            // The chained assignment gives all four dates the same value, so none of them is left
            // unset when the row is added.
            client.Cactivedate = client.Cpractivedeate = client.Shenhetime = client.Tijiaotime = new DateTime(2026, 7, 1);
            Tc_client_infoManager.AddTc_client_info(client);
            // The add does not hand back the id, so the client is found by phone within shop 96401
            // to obtain Clientid. Xjpd was never set and reads back as null.
            Tc_client_info found = Tc_client_infoManager.GetTc_client_infoByphone(client.Phone, 96401);
            Assert.Equal(99.5, found.Cmoney);
            Assert.Null(found.Xjpd);
            Assert.Equal(client.Name, Tc_client_infoManager.GetByClientid(found.Clientid, 96401).Name);
            // A matching client id under another shop gives null, so the lookup requires both to
            // match.
            Assert.Null(Tc_client_infoManager.GetByClientid(found.Clientid, 96402));

            Tc_client_message mess = new Tc_client_message();
            mess.Clientid = found.Clientid;
            mess.Name = client.Name;
            mess.Shopid = 96401;
            mess.Xjpd = mess.Dlyx = "";
            mess.Xianjinmoney = "300";
            mess.Addday = 30;
            mess.Cactivedate = mess.Cpreactivedate = mess.Shenhetime = mess.Tijiaotime = new DateTime(2026, 7, 2);
            Tc_client_messManager.AddTc_client_message(mess);
            // The message is looked up by client id and shop in the same way. Addday comes back as
            // the number 30, while the cash amount is kept as text.
            Tc_client_message back = Tc_client_messManager.GetByClientid(found.Clientid, 96401);
            Assert.Equal("300", back.Xianjinmoney);
            Assert.Equal(30, back.Addday);
            Assert.Null(Tc_client_messManager.GetByClientid(found.Clientid, 96402));

            // The message is removed before the client it refers to. The id is concatenated into
            // the SQL text.
            DBHelper.ExecuteCommand("delete from Tc_client_message where Clientid = " + found.Clientid);
            DBHelper.ExecuteCommand("delete from Tc_client_info where Clientid = " + found.Clientid);
        }

        [Fact]
        public void SourcesIntentionsAndHealthPositionsAreListed()
        {
            DBHelper.ExecuteCommand("insert into Tc_customersource_info (Name) values ('朋友介绍" + Run + "')");
            DBHelper.ExecuteCommand("insert into Tc_Exercise_intention (Intername) values ('减脂" + Run + "')");
            // The position rows carry shop 96403, which the GetAll(shop) checks below filter on.
            DBHelper.ExecuteCommand("insert into tc_Health_position_detail (Name, Xlap, Positiontype, shopid) values ('深蹲', '4组', 2, 96403)");
            DBHelper.ExecuteCommand("insert into tc_Health_position_train (Bw, Type, shopid) values ('腿部', 2, 96403)");

            Assert.Contains(Tc_customersourceManager.GetAllTc_customersource(), s => s.Name == "朋友介绍" + Run);
            Assert.Contains(Tc_Exercise_intentionManager.GetAllTc_Exercise_intentions(), i => i.Intername == "减脂" + Run);
            Assert.Contains(Tc_Health_position_detailManager.GetAll(96403), d => d.Name == "深蹲" && d.Positiontype == 2);
            // A neighbouring shop id with no rows gives an empty list from both position managers
            // rather than null.
            Assert.Empty(Tc_Health_position_detailManager.GetAll(96404));
            Assert.Contains(Tc_Health_position_trainManager.GetAll(96403), t => t.Bw == "腿部" && t.Type == 2);
            Assert.Empty(Tc_Health_position_trainManager.GetAll(96404));
        }
    }
}
