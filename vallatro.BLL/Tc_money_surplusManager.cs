/*
 * Business-layer access to Tc_money_surplus records. Each method forwards its argument to the
 * Tc_money_surplusService method of the same purpose and returns its result, if it has one. There
 * are no checks, caching or SQL of its own, so error behaviour comes from the service.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_money_surplusManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_money_surplus
        /// </summary>
        /// <param name="tc_money_surplus"></param>
         public static Tc_money_surplus AddTc_money_surplus(Tc_money_surplus tc_money_surplus)
         {
             return Tc_money_surplusService.AddTc_money_surplus(tc_money_surplus);
         }
        /// <summary>
        /// 删除Tc_money_surplus
        /// </summary>
        /// <param name="tc_money_surplus"></param>
         public static void DeleteTc_money_surplus(Tc_money_surplus tc_money_surplus)
         {
             Tc_money_surplusService.DeleteTc_money_surplus(tc_money_surplus);
        }
        /// <summary>
        /// 删除Tc_money_surplus
        /// </summary>
        /// <param name="id"></param>
        public static int DeleteTc_money_surplusById(int id)
        {
            // The id-based delete returns the service's int, while the object-based delete above
            // returns nothing.
            return Tc_money_surplusService.DeleteTc_money_surplusById(id);
        }
        /// <summary>
        /// 修改Tc_money_surplus
        /// </summary>
        /// <param name="tc_money_surplus"></param>
        public static int ModifyTc_money_surplus(Tc_money_surplus tc_money_surplus)
        {
            // The update's int result comes straight from the service; nothing is checked first.
            return Tc_money_surplusService.ModifyTc_money_surplus(tc_money_surplus);
        }
        /// <summary>
        /// 取所有Tc_money_surplus
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_money_surplus> GetAllTc_money_surpluses()
         {
             return Tc_money_surplusService.GetAllTc_money_surpluses();
         }
        /// <summary>
        /// 通过id获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Tc_money_surplus GetTc_money_surplusById(int id)
        {
            // What comes back for an unknown id is up to the service.
            return Tc_money_surplusService.GetTc_money_surplusById(id);
        }
        #endregion
    }
}
