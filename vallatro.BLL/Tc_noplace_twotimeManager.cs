/*
 * Business-layer access to Tc_noplace_twotime records. Each method forwards its argument to the
 * Tc_noplace_twotimeService method of the same purpose and returns its result, if it has one. No
 * checks, caching or SQL are added here, so validation and error behaviour come from the service.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_noplace_twotimeManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_noplace_twotime
        /// </summary>
        /// <param name="tc_noplace_twotime"></param>
         public static Tc_noplace_twotime AddTc_noplace_twotime(Tc_noplace_twotime tc_noplace_twotime)
         {
             return Tc_noplace_twotimeService.AddTc_noplace_twotime(tc_noplace_twotime);
         }
        /// <summary>
        /// 删除Tc_noplace_twotime
        /// </summary>
        /// <param name="tc_noplace_twotime"></param>
         public static void DeleteTc_noplace_twotime(Tc_noplace_twotime tc_noplace_twotime)
         {
             Tc_noplace_twotimeService.DeleteTc_noplace_twotime(tc_noplace_twotime);
        }
        /// <summary>
        /// 删除Tc_noplace_twotime
        /// </summary>
        /// <param name="ttid"></param>
        public static void DeleteTc_noplace_twotimeById(int ttid)
        {
            // The int goes to the service's ByTtid delete, so it is taken as the record's ttid.
            Tc_noplace_twotimeService.DeleteTc_noplace_twotimeByTtid(ttid);
        }
        /// <summary>
        /// 修改Tc_noplace_twotime
        /// </summary>
        /// <param name="tc_noplace_twotime"></param>
        public static void ModifyTc_noplace_twotime(Tc_noplace_twotime tc_noplace_twotime)
        {
            // This method returns nothing, so the outcome reaches the caller only if the service
            // throws.
            Tc_noplace_twotimeService.ModifyTc_noplace_twotime(tc_noplace_twotime);
        }
        /// <summary>
        /// 取所有Tc_noplace_twotime
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_noplace_twotime> GetAllTc_noplace_twotimes()
         {
             return Tc_noplace_twotimeService.GetAllTc_noplace_twotimes();
         }
        /// <summary>
        /// 通过ttid获取
        /// </summary>
        /// <param name="ttid"></param>
        /// <returns></returns>
        public static Tc_noplace_twotime GetTc_noplace_twotimeByTtid(int ttid)
        {
            // What comes back for an unknown ttid is up to the service.
            return Tc_noplace_twotimeService.GetTc_noplace_twotimeByTtid(ttid);
        }
        #endregion
    }
}
