using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_goods_typeService and adds nothing of its own.
    /// </summary>
    public static class Tc_goods_typeManager
    {
        public static Tc_goods_type AddTc_goods_type(Tc_goods_type tc_goods_type)
        {
            return Tc_goods_typeService.AddTc_goods_type(tc_goods_type);
        }

        public static void DeleteTc_goods_type(Tc_goods_type tc_goods_type)
        {
            Tc_goods_typeService.DeleteTc_goods_type(tc_goods_type);
        }

        public static void DeleteTc_goods_typeById(int gtId)
        {
            Tc_goods_typeService.DeleteTc_goods_typeByGtId(gtId);
        }

        public static void ModifyTc_goods_type(Tc_goods_type tc_goods_type)
        {
            Tc_goods_typeService.ModifyTc_goods_type(tc_goods_type);
        }

        /// <summary>
        /// Takes no shop argument. GetTc_goods_typesByShopid is the shop-scoped list.
        /// </summary>
        public static IList<Tc_goods_type> GetAllTc_goods_types()
        {
            return Tc_goods_typeService.GetAllTc_goods_types();
        }

        public static Tc_goods_type GetTc_goods_typeByGtId(int gtId)
        {
            return Tc_goods_typeService.GetTc_goods_typeByGtId(gtId);
        }

        /// <summary>
        /// The shop id is a string here, while most other managers take it as an int.
        /// </summary>
        public static IList<Tc_goods_type> GetTc_goods_typesByShopid(string shopid)
        {
            return Tc_goods_typeService.GetTc_goods_typesByShopid(shopid);
        }
    }
}
