/*
 * Exercises the locker, key, locker-type and locker-contract managers against the database. Each
 * test creates its own rows with fixed 992xx card and shop numbers, reads them back through the
 * lookup methods, changes them and deletes them again. Later steps in a method depend on earlier
 * ones, such as the id from an add being used for the later modify and delete.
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
    public class LockerTests
    {
        [Fact]
        public void LockerAndKeyAreFoundByTheirCard()
        {
            Tc_locker_info locker = new Tc_locker_info { Cardid = "K99201", Lockerstate = 1, Lockername = "A-12", Coper = "张三", Stime = new DateTime(2026, 1, 1), Etime = new DateTime(2026, 12, 31), Days = 365, Money = "300", Summoney = 300, PriceType = "年租", Shopname = "总店" };
            // The returned object is kept because it carries the Lockerid that the later modify,
            // lookup and delete calls need.
            locker = Tc_locker_infoManager.AddTc_locker_info(locker);
            Assert.Equal("A-12", Tc_locker_infoManager.GetByCardIndex("K99201").Lockername);
            // A card number that only starts with the stored one must not match, so the lookup is
            // expected to be exact.
            Assert.Null(Tc_locker_infoManager.GetByCardIndex("K99201x"));
            locker.Etime = new DateTime(2027, 6, 30);
            Tc_locker_infoManager.ModifyTc_locker_info(locker);
            Assert.Equal(new DateTime(2027, 6, 30), Tc_locker_infoManager.GetTc_locker_infoByLockerid(locker.Lockerid).Etime);
            Assert.Contains(Tc_locker_infoManager.GetAllTc_locker_infos(), l => l.Lockerid == locker.Lockerid);
            Tc_locker_infoManager.DeleteTc_locker_infoById(locker.Lockerid);
            Assert.Null(Tc_locker_infoManager.GetByCardIndex("K99201"));

            Tc_key_info key = Tc_key_infoManager.AddTc_key_info(new Tc_key_info { Keyno = "99201", Keystate = 0, Shopid = 99201, Keyfaceno = "F-7" });
            // The key was added without a Cardid, so no key is found for K99201 until the modify
            // below sets it.
            Assert.Null(Tc_key_infoManager.GetByCardIndex("K99201"));
            key.Cardid = "K99201";
            key.Keystate = 1;
            Assert.Equal(1, Tc_key_infoManager.ModifyTc_key_info(key));
            Assert.Equal(key.Keyid, Tc_key_infoManager.GetByCardIndex("K99201").Keyid);
            // Single assumes shop 99201 holds only this key; any other key left at that shop would
            // make the assertion fail.
            Assert.Equal("F-7", Tc_key_infoManager.GetAllTc_key_infos(99201).Single().Keyfaceno);
            Tc_key_infoManager.DeleteTc_key_info(key);
            Assert.Null(Tc_key_infoManager.GetTc_key_infoByKeyid(key.Keyid));
        }

        [Fact]
        public void LockerTypesAreListedAndContractsAddedModifiedAndDeleted()
        {
            // The locker type is written and removed with raw SQL, so only the listing method is
            // checked; Locker_setid > 0 expects the database to assign the id.
            DBHelper.ExecuteCommand("insert into Tc_locker_set (Locker_type) values ('柜型99202')");
            Assert.Contains(Tc_locker_setManager.GetAllTc_locker_sets(), s => s.Locker_type == "柜型99202" && s.Locker_setid > 0);
            DBHelper.ExecuteCommand("delete from Tc_locker_set where Locker_type = '柜型99202'");

            locker_contract contract = new locker_contract { Cardno = "K99202", Birthday = new DateTime(1990, 1, 1), Zgname = "B-3", Zgstarttime = new DateTime(2026, 2, 1), Zgendtime = new DateTime(2026, 8, 1), Zgysmoney = 50, Htmoney = 300, Httype = 1, Htcardstate = 1, Tijiaotime = new DateTime(2026, 2, 1), Shenhetime = new DateTime(2026, 2, 1), Shopid = 99202, Htbianhao = "HT99202" };
            Locker_contractManager.AddLocker_contract(contract);
            DataTable row = DBHelper.GetReader("select * from locker_contract where Shopid = @s", new SqlParameter("@s", 99202));
            Assert.Equal("B-3", row.Rows.Cast<DataRow>().Single()["Zgname"]);

            // The contract's id is read from the stored row because the modify and delete below
            // select it by Zgid.
            contract.Zgid = (int)row.Rows[0]["Zgid"];
            contract.Htcardstate = 2;
            Locker_contractManager.ModifyLocker_contract(contract);
            Assert.Equal(2, DBHelper.GetReader("select * from locker_contract where Zgid = @z", new SqlParameter("@z", contract.Zgid)).Rows[0]["Htcardstate"]);

            // With shop 99203 the row must stay, since both id and shop have to match. The next
            // delete with 99202 removes it, and GetReader is then expected to return null.
            Locker_contractManager.DeleteLocker_contract(contract.Zgid, 99203);
            Assert.NotNull(DBHelper.GetReader("select * from locker_contract where Shopid = @s", new SqlParameter("@s", 99202)));
            Locker_contractManager.DeleteLocker_contract(contract.Zgid, 99202);
            Assert.Null(DBHelper.GetReader("select * from locker_contract where Shopid = @s", new SqlParameter("@s", 99202)));
        }
    }
}
