using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_getsamll_infoService and adds nothing of its own.
    /// </summary>
    public static class Tc_getsamll_infoManager
    {
        /// <summary>
        /// 根据门店id获取记录
        /// </summary>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public static Tc_getsamll_info GetByShopId(int shopId)
        {
            return Tc_getsamll_infoService.GetByShopId(shopId);
        }

        public static Tc_getsamll_info AddTc_getsamll_info(Tc_getsamll_info tc_getsamll_info)
        {
            return Tc_getsamll_infoService.AddTc_getsamll_info(tc_getsamll_info);
        }

        public static void DeleteTc_getsamll_info(Tc_getsamll_info tc_getsamll_info)
        {
            Tc_getsamll_infoService.DeleteTc_getsamll_info(tc_getsamll_info);
        }

        public static void DeleteTc_getsamll_infoById(int id)
        {
             Tc_getsamll_infoService.DeleteTc_getsamll_infoById(id);
        }

        /// <summary>
        /// Returns an int, while the add and delete methods here return the record or nothing.
        /// </summary>
        public static int ModifyTc_getsamll_info(Tc_getsamll_info tc_getsamll_info)
        {
            return Tc_getsamll_infoService.ModifyTc_getsamll_info(tc_getsamll_info);
        }

        public static IList<Tc_getsamll_info> GetAllTc_getsamll_infos()
        {
            return Tc_getsamll_infoService.GetAllTc_getsamll_infos();
        }

        public static Tc_getsamll_info GetTc_getsamll_infoById(int id)
        {
            return Tc_getsamll_infoService.GetTc_getsamll_infoById(id);
        }
    }
}
