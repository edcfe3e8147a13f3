/*
 * Business-layer access to Tc_nofastival_money records. Each method forwards its argument to the
 * Tc_nofastival_moneyService method of the same purpose and returns its result, if it has one. No
 * checks, caching or SQL are added here, so validation and error behaviour come from the service.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_nofastival_moneyManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_nofastival_money
        /// </summary>
        /// <param name="tc_nofastival_money"></param>
         public static Tc_nofastival_money AddTc_nofastival_money(Tc_nofastival_money tc_nofastival_money)
         {
             return Tc_nofastival_moneyService.AddTc_nofastival_money(tc_nofastival_money);
         }
        /// <summary>
        /// 删除Tc_nofastival_money
        /// </summary>
        /// <param name="tc_nofastival_money"></param>
         public static void DeleteTc_nofastival_money(Tc_nofastival_money tc_nofastival_money)
         {
             Tc_nofastival_moneyService.DeleteTc_nofastival_money(tc_nofastival_money);
        }
        /// <summary>
        /// 删除Tc_nofastival_money
        /// </summary>
        /// <param name="fmid"></param>
        public static void DeleteTc_nofastival_moneyById(int fmid)
        {
            // The int goes to the service's ByFmid delete, so it is taken as the record's fmid.
            Tc_nofastival_moneyService.DeleteTc_nofastival_moneyByFmid(fmid);
        }
        /// <summary>
        /// 修改Tc_nofastival_money
        /// </summary>
        /// <param name="tc_nofastival_money"></param>
        public static void ModifyTc_nofastival_money(Tc_nofastival_money tc_nofastival_money)
        {
            // This method returns nothing, so the outcome reaches the caller only if the service
            // throws.
            Tc_nofastival_moneyService.ModifyTc_nofastival_money(tc_nofastival_money);
        }
        /// <summary>
        /// 取所有Tc_nofastival_money
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_nofastival_money> GetAllTc_nofastival_moneys()
         {
             return Tc_nofastival_moneyService.GetAllTc_nofastival_moneys();
         }
        /// <summary>
        /// 通过fmid获取
        /// </summary>
        /// <param name="fmid"></param>
        /// <returns></returns>
        public static Tc_nofastival_money GetTc_nofastival_moneyByFmid(int fmid)
        {
            // What comes back for an unknown fmid is up to the service.
            return Tc_nofastival_moneyService.GetTc_nofastival_moneyByFmid(fmid);
        }
        #endregion
    }
}
