using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_goods_checkService and adds no checks of its own.
    /// </summary>
    public static class Tc_goods_checkManager
    {
        /// <summary>
        /// 修改是否提交
        /// </summary>
        /// <param name="gcId"></param>
        /// <param name="isok"></param>
        public static void ModifyIsOk(int gcId, bool isok)
        {
            Tc_goods_checkService.ModifyIsOk(gcId, isok);
        }

        public static Tc_goods_check AddTc_goods_check(Tc_goods_check tc_goods_check)
        {
            return Tc_goods_checkService.AddTc_goods_check(tc_goods_check);
        }

        public static void DeleteTc_goods_check(Tc_goods_check tc_goods_check)
        {
            Tc_goods_checkService.DeleteTc_goods_check(tc_goods_check);
        }

        public static void DeleteTc_goods_checkById(int gcId)
        {
            Tc_goods_checkService.DeleteTc_goods_checkByGcId(gcId);
        }

        public static void ModifyTc_goods_check(Tc_goods_check tc_goods_check)
        {
            Tc_goods_checkService.ModifyTc_goods_check(tc_goods_check);
        }

        /// <summary>
        /// This method, GetAllTc_goods_checksd and GetAllTc_goods_checksy each run their own
        /// service query for the same shopId.
        /// </summary>
        public static IList<Tc_goods_check> GetAllTc_goods_checks(int shopId)
        {
            return Tc_goods_checkService.GetAllTc_goods_checks(shopId);
        }

        public static IList<Tc_goods_check> GetAllTc_goods_checksd(int shopId)
        {
            return Tc_goods_checkService.GetAllTc_goods_checksd(shopId);
        }

        public static IList<Tc_goods_check> GetAllTc_goods_checksy(int shopId)
        {
            return Tc_goods_checkService.GetAllTc_goods_checksy(shopId);
        }

        public static Tc_goods_check GetTc_goods_checkByGcId(int gcId)
        {
            return Tc_goods_checkService.GetTc_goods_checkByGcId(gcId);
        }
    }
}
