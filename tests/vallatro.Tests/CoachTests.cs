/*
 * Drives the coach-course, coach-contract, class-type, private-class and child-project managers
 * against the database, with every row given a shop or project id in the 91040 range. Each test
 * adds a row and keeps the object the manager returns, because that object carries the generated
 * key (Cid, TId or Id). It then uses that key to read the row back, change it, find it in the full
 * list and delete it. The contract test is the exception: it reads its generated id through
 * DBHelper by contract number. Cleanup comes last in each test, so it runs only when every earlier
 * assertion passes.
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
    public class CoachTests
    {
        /// <summary>
        /// Csumprice is set by hand to 1505, which equals 150.5 × 10. The assertion on the returned
        /// object therefore cannot tell a stored total from one computed from price and count.
        /// </summary>
        [Fact]
        public void CoachIsAddedModifiedListedAndDeleted()
        {
            Tc_coach_info coach = new Tc_coach_info();
            coach.Cname = "私教课程91040";
            coach.Cprice = 150.5m;
            coach.Cnum = 10;
            coach.Csumprice = 1505m;
            coach.Shopid = 91040;
            coach.Remark = "周末";
            // From here on the test uses the returned object and never the local coach, because
            // only the returned object is relied on to carry the Cid assigned on insert.
            Tc_coach_info added = Tc_coach_infoManager.AddTc_coach_info(coach);
            Assert.Equal(1505m, added.Csumprice);

            added.Cnum = 12;
            // The result of the modify call is not checked. The change is confirmed by re-reading
            // by Cid, which shows 12 only if the update reached the stored row.
            Tc_coach_infoManager.ModifyTc_coach_info(added);
            Assert.Equal(12, Tc_coach_infoManager.GetTc_coach_infoByCid(added.Cid).Cnum);
            Assert.Contains(Tc_coach_infoManager.GetAllTc_coach_infos(), c => c.Cid == added.Cid);
            Tc_coach_infoManager.DeleteTc_coach_infoById(added.Cid);
            // After deletion the lookup by Cid is expected to return null rather than throw.
            Assert.Null(Tc_coach_infoManager.GetTc_coach_infoByCid(added.Cid));
        }

        [Fact]
        public void CoachContractIsAddedAndModified()
        {
            // One fixed moment serves as the submission, payment, review and activation time, and
            // the end date is one year after it, so the read-back can compare exact values.
            DateTime day = new DateTime(2026, 12, 10, 9, 0, 0);
            tc_coach_contract contract = new tc_coach_contract();
            contract.Cohtid = "HT91041";
            contract.Name = "李四";
            contract.Coname = "私教课程";
            contract.Coprice = 150;
            contract.Conum = 10;
            contract.Shopid = 91041;
            contract.Birhtday = new DateTime(1990, 5, 1);
            contract.Tijiaotime = day;
            contract.Shoukuantime = day;
            contract.Shenhetime = day;
            contract.Activedate = day;
            contract.Enddate = day.AddYears(1);
            // This add call's result is not used, so the generated id is fetched next with a raw
            // query on the contract number. Rows[0] throws if no row was stored, and it takes the
            // first row if earlier runs left duplicates with the same number.
            Tc_coach_contractManager.AddTc_coach_contract(contract);

            DataRow row = DBHelper.GetDataSet("select * from tc_coach_contract where cohtid = @cohtid", new SqlParameter("@cohtid", "HT91041")).Rows[0];
            Assert.Equal("李四", row["name"]);
            // Assert.Equal compares against the boxed column value, so it passes only if enddate
            // comes back as a DateTime equal to the one written.
            Assert.Equal(day.AddYears(1), row["enddate"]);

            // The id read from the row must be put on the object before ModfiyTc_coach_contract,
            // because the next query finds the updated row by that id.
            contract.Id = (int)row["id"];
            contract.Htstate = 2;
            contract.Shenheren = "店长";
            Tc_coach_contractManager.ModfiyTc_coach_contract(contract);
            row = DBHelper.GetDataSet("select * from tc_coach_contract where id = @id", new SqlParameter("@id", contract.Id)).Rows[0];
            // The literal 2 is an Int32, so this passes only if htstate is read back boxed as
            // Int32. A boxed short or byte would not be Equal.
            Assert.Equal(2, row["htstate"]);
            Assert.Equal("店长", row["shenheren"]);
            // The contract row is removed with raw SQL by id, since no manager delete is called
            // for it here.
            DBHelper.ExecuteCommand("delete from tc_coach_contract where id = @id", new SqlParameter("@id", contract.Id));
        }

        [Fact]
        public void ClassTypesAreListedByShopAndPrivateClassFoundByName()
        {
            Tc_classes_type type = new Tc_classes_type();
            type.TypeName = "瑜伽";
            type.ShopId = 91042;
            type.TimeRan = "60";
            type.StartTime = "09:00";
            type.EndTime = "10:00";
            Tc_classes_type added = Tc_classes_typeManager.AddTc_classes_type(type);
            // Single() requires exactly one class type for shop 91042, so rows left by an earlier
            // run of this test would make it throw. Shop 91043 is expected to have none.
            Assert.Equal("瑜伽", Tc_classes_typeManager.GetAllTc_classes_types(91042).Single().TypeName);
            Assert.Empty(Tc_classes_typeManager.GetAllTc_classes_types(91043));
            added.EndTime = "10:30";
            Tc_classes_typeManager.ModifyTc_classes_type(added);
            // EndTime is a string, so the update is checked by text equality with "10:30".
            Assert.Equal("10:30", Tc_classes_typeManager.GetTc_classes_typeByTId(added.TId).EndTime);
            Assert.Contains(Tc_classes_typeManager.GetAllTc_classes_types(), t => t.TId == added.TId);
            Tc_classes_typeManager.DeleteTc_classes_typeById(added.TId);
            Assert.Null(Tc_classes_typeManager.GetTc_classes_typeByTId(added.TId));

            Tc_private_class pc = new Tc_private_class();
            pc.Pname = "拳击91044";
            pc.Remark = "一对一";
            pc.Shopid = 91044;
            pc.Classenable = "1";
            Tc_private_class addedPc = Tc_private_classManager.AddTc_private_class(pc);
            // Lookup by name returns the stored row for an exact name and null for a name that was
            // never added.
            Assert.Equal(addedPc.Id, Tc_private_classManager.GetTc_private_classByPname("拳击91044").Id);
            Assert.Null(Tc_private_classManager.GetTc_private_classByPname("拳击91045"));
            addedPc.Classenable = "0";
            // ModifyTc_private_class and DeleteTc_private_classById return an affected-row count,
            // which is 1 for the single row with this Id.
            Assert.Equal(1, Tc_private_classManager.ModifyTc_private_class(addedPc));
            Assert.Equal("0", Tc_private_classManager.GetTc_private_classById(addedPc.Id).Classenable);
            Assert.Contains(Tc_private_classManager.GetAllTc_private_classes(), p => p.Id == addedPc.Id);
            Assert.Equal(1, Tc_private_classManager.DeleteTc_private_classById(addedPc.Id));
            Assert.Null(Tc_private_classManager.GetTc_private_classById(addedPc.Id));
        }

        [Fact]
        public void ChildProjectIsAddedModifiedListedAndDeleted()
        {
            Tc_childpro_info child = new Tc_childpro_info();
            child.Cname = "月卡91046";
            child.Cday = 30;
            child.Cmoney = 299.9m;
            child.Proid = 91046;
            child.Creamrk = "含浴室";
            Tc_childpro_info added = Tc_childpro_infoManager.AddTc_childpro_info(child);
            // The decimal 299.9m is expected back unchanged, so the money column must keep at
            // least one decimal place.
            Assert.Equal(299.9m, added.Cmoney);
            added.Cday = 31;
            Tc_childpro_infoManager.ModifyTc_childpro_info(added);
            Assert.Equal(31, Tc_childpro_infoManager.GetTc_childpro_infoByCid(added.Cid).Cday);
            Assert.Contains(Tc_childpro_infoManager.GetAllTc_childpro_infos(), c => c.Cid == added.Cid);
            // This delete takes the whole object rather than an id. The lookup by its Cid
            // afterwards must return null.
            Tc_childpro_infoManager.DeleteTc_childpro_info(added);
            Assert.Null(Tc_childpro_infoManager.GetTc_childpro_infoByCid(added.Cid));
        }
    }
}
