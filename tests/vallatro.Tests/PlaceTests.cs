/*
 * Covers the venue data: project types, places with their bookable tables, and projects without a
 * place with their time slots. Each test adds through a manager, checks lookups by id, name and
 * shop, modifies, and then deletes. Child rows are deleted before the place they point to. The
 * 91xxx shop ids keep these rows apart from other data, and the empty-result checks use a
 * neighbouring shop id that has no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using vallatro.BLL;
using vallatro.Models;
using Xunit;

namespace vallatro.Tests
{
    public class PlaceTests
    {
        [Fact]
        public void ProjectTypeIsAddedListedByShopModifiedAndDeleted()
        {
            Tc_pro_type type = new Tc_pro_type();
            type.ProName = "台球";
            type.ProAddTime = "2026-12-10";
            type.ShopId = 91001;

            // A ProTypeId above zero shows the add returned the model with its database-generated
            // id filled in.
            Tc_pro_type added = Tc_pro_typeManager.AddTc_pro_type(type);
            Assert.True(added.ProTypeId > 0);
            // The shop-id overload lists only that shop's types: 91001 yields exactly this one,
            // and 91002 yields none. The parameterless overload at the Contains check lists across
            // shops.
            Assert.Equal("台球", Tc_pro_typeManager.GetAllTc_pro_types(91001).Single().ProName);
            Assert.Empty(Tc_pro_typeManager.GetAllTc_pro_types(91002));

            added.ProName = "斯诺克";
            Tc_pro_typeManager.ModifyTc_pro_type(added);
            Assert.Equal("斯诺克", Tc_pro_typeManager.GetTc_pro_typeByProTypeId(added.ProTypeId).ProName);
            Assert.Contains(Tc_pro_typeManager.GetAllTc_pro_types(), t => t.ProTypeId == added.ProTypeId);

            Tc_pro_typeManager.DeleteTc_pro_typeById(added.ProTypeId);
            Assert.Null(Tc_pro_typeManager.GetTc_pro_typeByProTypeId(added.ProTypeId));
        }

        [Fact]
        public void PlaceAndItsTablesAreStoredFoundByNameAndShopAndSetToAState()
        {
            Tc_pro_place place = new Tc_pro_place();
            place.Placename = "羽毛球场91003";
            place.Placenum = 4;
            place.Placeprice = 60.5;
            place.Shopid = 91003;
            place.Placest = "5";
            Tc_pro_place added = Tc_pro_placeManager.AddTc_pro_place(place);

            // GetTc_pro_placeBYprice looks the place up by its name. An unknown name gives null
            // rather than an exception.
            Assert.Equal(60.5, Tc_pro_placeManager.GetTc_pro_placeBYprice("羽毛球场91003").Placeprice);
            Assert.Null(Tc_pro_placeManager.GetTc_pro_placeBYprice("羽毛球场91004"));
            // selectPlace and GetAllTc_pro_placesByShopId both filter by shop, and each returns
            // exactly this place for 91003.
            Assert.Equal(added.Placeid, Tc_pro_placeManager.selectPlace(91003).Single().Placeid);
            Assert.Equal(added.Placeid, Tc_pro_placeManager.GetAllTc_pro_placesByShopId(91003).Single().Placeid);
            Assert.Empty(Tc_pro_placeManager.selectPlace(91004));
            // selectplaceName brings back the name, but Placenum reads 0 although 4 was stored. So
            // only some columns are filled in what it returns.
            Tc_pro_place named = Tc_pro_placeManager.selectplaceName().Single(p => p.Placeid == added.Placeid);
            Assert.Equal("羽毛球场91003", named.Placename);
            Assert.Equal(0, named.Placenum);

            added.Placenum = 6;
            // ModifyTc_pro_place returns the model itself, and the new count of 6 is read from
            // that return value.
            Assert.Equal(6, Tc_pro_placeManager.ModifyTc_pro_place(added).Placenum);
            Assert.Contains(Tc_pro_placeManager.GetAllTc_pro_places(), p => p.Placeid == added.Placeid);

            Tc_place_detail detail = new Tc_place_detail();
            detail.Pdnum = "A1";
            detail.Pdtype = "单打";
            detail.Pdstate = "0";
            detail.Pdwhere = "二楼东侧";
            detail.Pdlight = "L1";
            detail.Pdprice = 30;
            detail.Pro_place_id = added.Placeid;
            detail.Shopid = 91003;
            detail.Timer = true;
            detail.Okroyes = "1";
            detail.Qingsaoshijian = "10";
            detail.Addqiaoshijian = "5";
            // The detail links to its place through Pro_place_id. Panel is never set, so it reads
            // back false, while Timer was set true.
            Tc_place_detail addedDetail = Tc_place_detailManager.AddTc_place_detail(detail);
            Assert.True(addedDetail.Timer);
            Assert.False(addedDetail.Panel);

            // The state changes only when both the place id and the detail id match. The call
            // returns the affected row count: 1 here, and 0 for a place id one higher.
            Assert.Equal(1, Tc_place_detailManager.Update_place_detailState(2, added.Placeid, addedDetail.Pdetailid));
            Assert.Equal(0, Tc_place_detailManager.Update_place_detailState(3, added.Placeid + 1, addedDetail.Pdetailid));
            // Pdstate is stored as a string, so state 2 reads back as "2", and the failed attempt
            // with 3 left it unchanged.
            Assert.Equal("2", Tc_place_detailManager.GetTc_place_detailByPdetailid(addedDetail.Pdetailid).Pdstate);

            addedDetail.Pdwhere = "三楼";
            Assert.Equal(1, Tc_place_detailManager.ModifyTc_place_detail(addedDetail));
            Assert.Contains(Tc_place_detailManager.GetAllTc_place_details(), d => d.Pdwhere == "三楼" && d.Pdetailid == addedDetail.Pdetailid);

            // The detail is deleted before its place, and each delete returns 1 for the single row
            // removed.
            Assert.Equal(1, Tc_place_detailManager.DeleteTc_place_detailById(addedDetail.Pdetailid));
            Assert.Null(Tc_place_detailManager.GetTc_place_detailByPdetailid(addedDetail.Pdetailid));
            Assert.Equal(1, Tc_pro_placeManager.DeleteTc_pro_placeById(added.Placeid));
            Assert.Null(Tc_pro_placeManager.GetTc_pro_placeByPlaceid(added.Placeid));
        }

        [Fact]
        public void ProjectWithoutPlaceAndItsTimeSlotsAreStoredModifiedAndDeleted()
        {
            Tc_nopro_place place = new Tc_nopro_place();
            place.Placename = "游泳91005";
            place.Placetype = "计次";
            place.Placeprice = 25;
            place.Placeunti = "次";
            place.Shopid = 91005;
            Tc_nopro_place added = Tc_nopro_placeManager.AddTc_nopro_place(place);
            added.Placeprice = 28;
            // ModifyTc_nopro_place returns the affected row count, and the price change from 25 to
            // 28 is confirmed by id.
            Assert.Equal(1, Tc_nopro_placeManager.ModifyTc_nopro_place(added));
            Assert.Equal(28, Tc_nopro_placeManager.GetTc_nopro_placeByNpid(added.Npid).Placeprice);
            Assert.Contains(Tc_nopro_placeManager.GetAllTc_nopro_places(), p => p.Npid == added.Npid);

            Tc_noplace_twotime slot = new Tc_noplace_twotime();
            slot.Ttstime = "08:00";
            slot.Ttendtime = "12:00";
            slot.Tttweek = "1,2,3";
            slot.Ttmoney = 20;
            slot.Pro_noplace_id = added.Npid;
            slot.Shopid = 91005;
            // The time slot points to the project through Pro_noplace_id. It is changed and then
            // deleted before the project itself is deleted.
            Tc_noplace_twotime addedSlot = Tc_noplace_twotimeManager.AddTc_noplace_twotime(slot);
            addedSlot.Ttendtime = "13:00";
            Tc_noplace_twotimeManager.ModifyTc_noplace_twotime(addedSlot);
            Assert.Equal("13:00", Tc_noplace_twotimeManager.GetTc_noplace_twotimeByTtid(addedSlot.Ttid).Ttendtime);
            Assert.Contains(Tc_noplace_twotimeManager.GetAllTc_noplace_twotimes(), s => s.Ttid == addedSlot.Ttid);
            Tc_noplace_twotimeManager.DeleteTc_noplace_twotimeById(addedSlot.Ttid);
            Assert.Null(Tc_noplace_twotimeManager.GetTc_noplace_twotimeByTtid(addedSlot.Ttid));

            Assert.Equal(1, Tc_nopro_placeManager.DeleteTc_nopro_placeById(added.Npid));
            Assert.Null(Tc_nopro_placeManager.GetTc_nopro_placeByNpid(added.Npid));
        }
    }
}
