/*
 * Tests staff accounts, login state, permission groups, levels and classes against the database
 * through the BLL managers. Each test adds rows with ids and employee numbers in the 940xx range,
 * checks them through the manager lookups, then deletes them. NewUser builds a complete account
 * from an employee number, shop, permission group and hire date, and StaffPayTests reuses it.
 */
using System;
using System.Data;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class StaffTests
    {
        /// <summary>
        /// Name and login derive from the employee number, so "E94001" gives "员工E94001" and
        /// "loginE94001". The account is on the job, and the other text fields get fixed values.
        /// </summary>
        internal static Tc_users_info NewUser(string empNo, int shopId, int authId, DateTime inDay)
        {
            return Tc_users_infoManager.AddTc_users_info(new Tc_users_info { Ufinger = "", IsCoach = "否", Isw = "", UName = "员工" + empNo, LoginName = "login" + empNo, UPass = "pw", EmpNo = empNo, InDay = inDay, Brithday = new DateTime(1990, 5, 1), Sex = "男", ShopId = shopId, AuthId = authId, Onjob = "在职" });
        }

        [Fact]
        public void StaffAccountIsAddedFoundModifiedListedAndDeleted()
        {
            Tc_users_info added = NewUser("E94001", 94001, 3, new DateTime(2025, 3, 2));
            Assert.Equal("员工E94001", Tc_users_infoManager.GetTc_users_infoByUId(added.UId).UName);
            Assert.Equal(added.UId, Tc_users_infoManager.GetEmpNoByName("E94001").UId);
            Assert.Equal(new DateTime(2025, 3, 2), Tc_users_infoManager.GetTc_users_infoByuid(added.UId).InDay);

            // A new account carries no head image, so the column reads back as null.
            Assert.Null(Tc_users_infoManager.GetTc_users_infoByUId(added.UId).Headimage);

            added.Phone = "13900094001";
            // The bytes include 0 and 255 to show the image is stored and read back unchanged.
            added.Headimage = new byte[] { 0, 137, 80, 255 };
            Tc_users_infoManager.ModifyTc_users_info(added);
            Assert.Equal("13900094001", Tc_users_infoManager.GetTc_users_infoByUId(added.UId).Phone);
            Assert.Equal(new byte[] { 0, 137, 80, 255 }, Tc_users_infoManager.GetTc_users_infoByUId(added.UId).Headimage);
            Assert.Contains(Tc_users_infoManager.GetAllTc_users_infos(94001), u => u.UId == added.UId);
            // GetTc_users_infosBySql takes a whole SQL statement; employee number E94001 matches
            // one row.
            Assert.Single(Tc_users_infoManager.GetTc_users_infosBySql("select * from tc_users_info where empNo = 'E94001'"));

            Tc_users_infoManager.DeleteTc_users_info(added);
            Assert.Null(Tc_users_infoManager.GetTc_users_infoByUId(added.UId));
            // GetEmpNoByName is called with the employee number and gives null once the account is
            // deleted.
            Assert.Null(Tc_users_infoManager.GetEmpNoByName("E94001"));
        }

        [Fact]
        public void LoginNameIsOnlineBetweenModifystateAndUpdatestate()
        {
            Tc_users_info user = NewUser("E94002", 94002, 3, new DateTime(2025, 1, 1));
            // The lookup finds the login only after Modifystate has run. After updatestate it
            // gives null again, just as it did before.
            Assert.Null(Tc_users_infoManager.GetTC_usersLoginnamebySate("loginE94002"));
            Tc_users_infoManager.Modifystate("loginE94002");
            Assert.Equal(user.UId, Tc_users_infoManager.GetTC_usersLoginnamebySate("loginE94002").UId);
            Tc_users_infoManager.updatestate("loginE94002");
            Assert.Null(Tc_users_infoManager.GetTC_usersLoginnamebySate("loginE94002"));
            Tc_users_infoManager.DeleteTc_users_infoById(user.UId);
        }

        [Fact]
        public void GetByAuthIdSeesAllTheShopOrTheShopsGroup()
        {
            // E94003 is in shop 94003 with group 3, E94004 in shop 94003 with group 4, and E94005
            // in shop 94004 with group 3.
            Tc_users_info[] users = { NewUser("E94003", 94003, 3, DateTime.Today), NewUser("E94004", 94003, 4, DateTime.Today), NewUser("E94005", 94004, 3, DateTime.Today) };
            int[] all = users.Select(u => u.UId).ToArray();
            // Rows are limited to these three users, so other accounts do not affect the result.
            // Sorting ascending assumes ids grow in creation order.
            Func<int, int[]> seen = authId => Tc_users_infoManager.GetByAuthId(94003, authId).Rows.Cast<DataRow>().Select(r => (int)r["uId"]).Where(all.Contains).OrderBy(i => i).ToArray();
            // Group 1 sees all three users across both shops, group 2 sees the two in shop 94003,
            // and group 3 sees only the group-3 user of shop 94003.
            Assert.Equal(all, seen(1));
            Assert.Equal(all.Take(2), seen(2));
            Assert.Equal(all.Take(1), seen(3));
            // Shop 94003 holds exactly these two accounts, in creation order.
            Assert.Equal(new[] { "员工E94003", "员工E94004" }, Tc_users_infoManager.GetTC_users_infoByName(94003).Select(u => u.UName));
            Array.ForEach(users, Tc_users_infoManager.DeleteTc_users_info);
        }

        [Fact]
        public void GetBySomeFiltersOnFilledFieldsAndModifySomeWritesTheAccount()
        {
            Tc_shop_info shop = Tc_shop_infoManager.AddTc_shop_info(new Tc_shop_info { Shopname = "店94005", Shopnum = "S94005", Explain = "" });
            Tc_users_info user = NewUser("E94006", shop.Shopid, 3, new DateTime(2025, 7, 9));
            // The filter takes shop name, employee number, and the year and month of the hire
            // date. July 2025 matches, August does not, and an unknown shop gives no rows.
            Assert.Equal("店94005", Tc_users_infoManager.GetBySome("店94005", "E94006", "2025", "7").Rows[0]["shopname"]);
            // "全部" as the shop name, together with an empty year and month, drops those conditions
            // and leaves only the employee number.
            Assert.Equal(1, Tc_users_infoManager.GetBySome("全部", "E94006", "", "").Rows.Count);
            Assert.Equal(0, Tc_users_infoManager.GetBySome("店94005", "E94006", "2025", "8").Rows.Count);
            Assert.Equal(0, Tc_users_infoManager.GetBySome("店94099", "E94006", "", "").Rows.Count);

            user.LoginName = "new94006";
            user.UPass = "secret";
            user.AuthId = 5;
            user.UName = "not written";
            // ModifySome writes only login name, password and group, so the changed UName is not
            // stored.
            Tc_users_infoManager.ModifySome(user);
            Tc_users_info read = Tc_users_infoManager.GetTc_users_infoByUId(user.UId);
            Assert.Equal(new[] { "new94006", "secret", "员工E94006", "5" }, new[] { read.LoginName, read.UPass, read.UName, read.AuthId.ToString() });
            Tc_users_infoManager.DeleteTc_users_infoById(user.UId);
            Tc_shop_infoManager.DeleteTc_shop_infoById(shop.Shopid);
        }

        [Fact]
        public void PermissionGroupAndUserPermissionsAreStoredAndDeletedByUser()
        {
            // Groups are kept per shop, and listing shop 94010 gives only this group.
            Tc_users_auth group = Tc_users_authManager.AddTc_users_auth(new Tc_users_auth { Name = "前台94010", Shopid = 94010 });
            group.Name = "收银94010";
            Tc_users_authManager.ModifyTc_users_auth(group);
            Assert.Equal("收银94010", Tc_users_authManager.GetTc_users_authByAuthId(group.AuthId).Name);
            Assert.Equal(new[] { group.AuthId }, Tc_users_authManager.GetAllTc_users_authes(94010).Select(g => g.AuthId));

            Tc_auth_info auth = Tc_auth_infoManager.AddTc_auth_info(new Tc_auth_info { UId = 94010, AuthId = group.AuthId, Shopid = 94010, Qt = true, Coacherset = true });
            Tc_auth_info read = Tc_auth_infoManager.GetByUId(94010);
            // Only the flags set on add are true; Hyk starts false.
            Assert.True(read.Qt && read.Coacherset && !read.Hyk);
            read.Hyk = true;
            Tc_auth_infoManager.ModifyTc_auth_info(read);
            Assert.True(Tc_auth_infoManager.GetTc_auth_infoByAId(auth.AId).Hyk);
            Assert.Contains(Tc_auth_infoManager.GetAllTc_auth_infos(), a => a.AId == auth.AId);

            // Deleting by user removes that user's permission row, but the group itself needs its
            // own delete.
            perssionManager.DeletePerssionByUid(94010);
            Assert.Null(Tc_auth_infoManager.GetByUId(94010));
            Tc_users_authManager.DeleteTc_users_authById(group.AuthId);
            Assert.Null(Tc_users_authManager.GetTc_users_authByAuthId(group.AuthId));
        }

        [Fact]
        public void LevelsAndClassesAreAddedModifiedListedAndDeleted()
        {
            Tc_users_level level = Tc_users_levelManager.AddTc_users_level(new Tc_users_level { LevelName = "高级94020", Shopid = 94020, BaseMoney = 3500.5 });
            Assert.Equal(3500.5, level.BaseMoney);
            level.BaseMoney = 4000;
            // Modify returns the affected row count, and BaseMoney is stored as a double.
            Assert.Equal(1, Tc_users_levelManager.ModifyTc_users_level(level));
            Assert.Equal(4000, Tc_users_levelManager.GetTc_users_levelByLId(level.LId).BaseMoney);
            Assert.Contains(Tc_users_levelManager.GetAllTc_users_levels(), l => l.LId == level.LId);
            Assert.Equal(1, Tc_users_levelManager.DeleteTc_users_levelById(level.LId));
            Assert.Null(Tc_users_levelManager.GetTc_users_levelByLId(level.LId));

            Tc_users_class team = Tc_users_classManager.AddTc_users_class(new Tc_users_class { UId = 94020, ClassName = "团队94020", TypeId = 2, Remark = "" });
            team.Remark = "早班";
            Tc_users_classManager.ModifyTc_users_class(team);
            Assert.Equal("早班", Tc_users_classManager.GetTc_users_classByCId(team.CId).Remark);
            // The class list keeps the user id 94020 given on add.
            Assert.Contains(Tc_users_classManager.GetAllTc_users_classes(), c => c.CId == team.CId && c.UId == 94020);
            Tc_users_classManager.DeleteTc_users_class(team);
            Assert.Null(Tc_users_classManager.GetTc_users_classByCId(team.CId));
        }
    }
}
