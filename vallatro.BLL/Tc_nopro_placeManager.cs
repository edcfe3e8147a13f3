/*
 * Business-layer access to Tc_nopro_place records. Each method forwards its argument to the
 * Tc_nopro_placeService method of the same purpose and returns its result, if it has one. No
 * checks, caching or SQL are added here.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_nopro_placeManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_nopro_place
        /// </summary>
        /// <param name="tc_nopro_place"></param>
         public static Tc_nopro_place AddTc_nopro_place(Tc_nopro_place tc_nopro_place)
         {
             return Tc_nopro_placeService.AddTc_nopro_place(tc_nopro_place);
         }
        /// <summary>
        /// 删除Tc_nopro_place
        /// </summary>
        /// <param name="tc_nopro_place"></param>
         public static void DeleteTc_nopro_place(Tc_nopro_place tc_nopro_place)
         {
             Tc_nopro_placeService.DeleteTc_nopro_place(tc_nopro_place);
        }
        /// <summary>
        /// 删除Tc_nopro_place
        /// </summary>
        /// <param name="npid"></param>
        public static int DeleteTc_nopro_placeById(int npid)
        {
            // The int goes to the service's ByNpid delete as the record's npid, and the service's
            // int result is returned unchanged.
            return Tc_nopro_placeService.DeleteTc_nopro_placeByNpid(npid);
        }
        /// <summary>
        /// 修改Tc_nopro_place
        /// </summary>
        /// <param name="tc_nopro_place"></param>
        public static int ModifyTc_nopro_place(Tc_nopro_place tc_nopro_place)
        {
            // The update also returns the service's int, unlike the object-based delete, which
            // returns nothing.
            return Tc_nopro_placeService.ModifyTc_nopro_place(tc_nopro_place);
        }
        /// <summary>
        /// 取所有Tc_nopro_place
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_nopro_place> GetAllTc_nopro_places()
         {
             return Tc_nopro_placeService.GetAllTc_nopro_places();
         }
        /// <summary>
        /// 通过npid获取
        /// </summary>
        /// <param name="npid"></param>
        /// <returns></returns>
        public static Tc_nopro_place GetTc_nopro_placeByNpid(int npid)
        {
            // What comes back for an unknown npid is up to the service.
            return Tc_nopro_placeService.GetTc_nopro_placeByNpid(npid);
        }
        #endregion
    }
}
