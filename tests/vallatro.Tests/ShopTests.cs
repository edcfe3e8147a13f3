/*
 * Checks shop records, shop-closing records and two kinds of department records through their
 * managers. Each block adds, modifies, re-reads by the returned id, checks listings, and deletes
 * until the lookup gives null. The shop listing checks cover filtering by one shop and ordering by
 * shop number. The department search checks show which of its four fields match partially, which
 * must match exactly, and that empty fields are skipped.
 */
using System;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class ShopTests
    {
        [Fact]
        public void ShopsAndShopClosingsAreAddedFoundModifiedListedAndDeleted()
        {
            Tc_shop_info shop = Tc_shop_infoManager.AddTc_shop_info(new Tc_shop_info { Shopname = "店94102", Shopnum = "S94102", Explain = "总店" });
            Tc_shop_info other = Tc_shop_infoManager.AddTc_shop_info(new Tc_shop_info { Shopname = "店94101", Shopnum = "S94101", Explain = "" });
            shop.Explain = "分店";
            // ModifyTc_shop_info returns the affected row count, 1 for the single shop changed.
            Assert.Equal(1, Tc_shop_infoManager.ModifyTc_shop_info(shop));
            Assert.Equal("分店", Tc_shop_infoManager.GetTc_shop_infoByShopid(shop.Shopid).Explain);
            // Given a shop id, GetAllTc_shop_infos returns only that shop, here just 店94102.
            Assert.Equal(new[] { "店94102" }, Tc_shop_infoManager.GetAllTc_shop_infos(shop.Shopid).Select(s => s.Shopname));
            Assert.Contains(Tc_shop_infoManager.GetAllTc_shop_infos(), s => s.Shopid == shop.Shopid);
            // The shop added second, S94101, comes before the one added first, S94102, so this
            // listing is in shop-number order. Where keeps only the two test shops, so other rows
            // cannot upset the comparison.
            Assert.Equal(new[] { other.Shopid, shop.Shopid }, Tc_shop_infoManager.GetAllTc_shop_infobyshopnum().Select(s => s.Shopid).Where(i => i == shop.Shopid || i == other.Shopid));
            Assert.Equal(1, Tc_shop_infoManager.DeleteTc_shop_infoById(shop.Shopid));
            Tc_shop_infoManager.DeleteTc_shop_info(other);
            Assert.Null(Tc_shop_infoManager.GetTc_shop_infoByShopid(shop.Shopid));
            // After deletion, the per-shop listing for that id is empty rather than null.
            Assert.Empty(Tc_shop_infoManager.GetAllTc_shop_infos(other.Shopid));

            Tc_ShopDel del = Tc_ShopDelManager.AddTc_ShopDel(new Tc_ShopDel { Shop_id = "94110", Shop_name = "店94110", Shop_delNum = 1, Shop_delReason = "装修", User_name = "admin", Branch_ID = 94110, Shop_delTime = new DateTime(2026, 2, 3, 10, 0, 0) });
            // The add returns a model that keeps the full closing time, including the 10:00.
            Assert.Equal(new DateTime(2026, 2, 3, 10, 0, 0), del.Shop_delTime);
            del.Shop_delReason = "停业";
            Tc_ShopDelManager.ModifyTc_ShopDel(del);
            Assert.Equal("停业", Tc_ShopDelManager.GetTc_ShopDelByShopDel_ID(del.ShopDel_ID).Shop_delReason);
            Assert.Contains(Tc_ShopDelManager.GetAllTc_ShopDels(), d => d.ShopDel_ID == del.ShopDel_ID);
            Tc_ShopDelManager.DeleteTc_ShopDelById(del.ShopDel_ID);
            Assert.Null(Tc_ShopDelManager.GetTc_ShopDelByShopDel_ID(del.ShopDel_ID));
        }

        [Fact]
        public void DepartmentsAreStoredAndGetAllListFiltersOnlyByFilledFields()
        {
            tc_Department dep = Tc_DepartmentManager.AddTc_Department(new tc_Department { Dt_Name = "销售部94120", Dt_ShortName = "销售", Dt_Manager = "王94120", Dt_Phone = "0755-94120", Dt_Address = "一楼" });
            dep.Dt_Address = "二楼";
            Tc_DepartmentManager.ModifyTc_Department(dep);
            Assert.Equal("二楼", Tc_DepartmentManager.GetTc_DepartmentByDt_id(dep.Dt_id).Dt_Address);
            Assert.Contains(Tc_DepartmentManager.GetAllTc_Departments(), d => d.Dt_id == dep.Dt_id);
            // Empty arguments are skipped. Name and phone match on parts: "部9412" matches
            // 销售部94120, and "94120" matches 0755-94120.
            Assert.Contains(Tc_DepartmentManager.GetAll_list("部9412", "", "94120", ""), d => d.Dt_id == dep.Dt_id);
            // Manager 王94120 matches exactly, and "二" matches the address 二楼 as part of it, so the
            // address is also matched partially.
            Assert.Contains(Tc_DepartmentManager.GetAll_list("", "王94120", "", "二"), d => d.Dt_id == dep.Dt_id);
            // "王9412" does not find the department although it is the start of 王94120, so the
            // manager field must match in full.
            Assert.DoesNotContain(Tc_DepartmentManager.GetAll_list("", "王9412", "", ""), d => d.Dt_id == dep.Dt_id);
            // The filled fields combine: the name matches but the address 三楼 does not, so no
            // department is returned.
            Assert.Empty(Tc_DepartmentManager.GetAll_list("销售部94120", "", "", "三楼"));
            Tc_DepartmentManager.DeleteTc_DepartmentById(dep.Dt_id);
            Assert.Null(Tc_DepartmentManager.GetTc_DepartmentByDt_id(dep.Dt_id));

            // These department records carry a shop id, 94130. The listing check below needs both
            // the id and the shop to match.
            Tc_dep_info info = Tc_dep_infoManager.AddTc_dep_info(new Tc_dep_info { Shopid = 94130, DepName = "教练部94130", DepManager = "李", DepPhone = "94130", DepAddress = "三楼", Remark = "" });
            info.DepManager = "赵";
            Tc_dep_infoManager.ModifyTc_dep_info(info);
            Assert.Equal("赵", Tc_dep_infoManager.GetTc_dep_infoByDepId(info.DepId).DepManager);
            Assert.Contains(Tc_dep_infoManager.GetAllTc_dep_infos(), d => d.DepId == info.DepId && d.Shopid == 94130);
            // This record is deleted by passing the model, while the earlier department was
            // deleted by id.
            Tc_dep_infoManager.DeleteTc_dep_info(info);
            Assert.Null(Tc_dep_infoManager.GetTc_dep_infoByDepId(info.DepId));
        }
    }
}
