/*
 * Gives the business layer a static entry point for Tc_ShopDel records. Every method makes a
 * single call to vallatro.DAL.Tc_ShopDelService with the same arguments and adds no checks of its
 * own. The class holds no state, so calls need no particular order.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_ShopDelManager
    {
        #region Tc_ShopDelManager.Add
        public static Tc_ShopDel AddTc_ShopDel(Tc_ShopDel tc_ShopDel)
        {
            // Returns the object produced by the DAL add call, which need not be the same
            // reference as the one passed in.
            return vallatro.DAL.Tc_ShopDelService.AddTc_ShopDel(tc_ShopDel);
        }
        #endregion

        #region Tc_ShopDelManager.Del
        public static void DeleteTc_ShopDel(Tc_ShopDel tc_ShopDel)
        {
            vallatro.DAL.Tc_ShopDelService.DeleteTc_ShopDel(tc_ShopDel);
        }
        public static void DeleteTc_ShopDelById(int shopDel_ID)
        {
            // The id is forwarded to the DAL's ShopDel_ID-keyed delete, and nothing is returned.
            vallatro.DAL.Tc_ShopDelService.DeleteTc_ShopDelByShopDel_ID(shopDel_ID);
        }
        #endregion

        #region Tc_ShopDelManager.Modify
        public static void ModifyTc_ShopDel(Tc_ShopDel tc_ShopDel)
        {
            vallatro.DAL.Tc_ShopDelService.ModifyTc_ShopDel(tc_ShopDel);
        }
        #endregion

        #region Tc_ShopDelManager.GetEntity
        public static IList<Tc_ShopDel> GetAllTc_ShopDels()
        {
            return vallatro.DAL.Tc_ShopDelService.GetAllTc_ShopDels();
        }

        public static Tc_ShopDel GetTc_ShopDelByShopDel_ID(int shopDel_ID)
        {
            return vallatro.DAL.Tc_ShopDelService.GetTc_ShopDelByShopDel_ID(shopDel_ID);
        }
        #endregion
    }
}
