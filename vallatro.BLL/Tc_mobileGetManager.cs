/*
 * Business-layer access to Tc_MobileGet records. Each method forwards its argument to the
 * Tc_MobileGetService method of the same purpose and returns its result, if it has one, adding no
 * checks or SQL of its own.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;
using System.Data.SqlClient;
namespace vallatro.BLL
{
    public static class Tc_MobileGetManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_MobileGet
        /// </summary>
        /// <param name="tc_MobileGet"></param>
         public static Tc_MobileGet AddTc_MobileGet(Tc_MobileGet tc_MobileGet)
         {
             return Tc_MobileGetService.AddTc_MobileGet(tc_MobileGet);
         }
        /// <summary>
        /// 删除Tc_MobileGet
        /// </summary>
        /// <param name="tc_MobileGet"></param>
         public static void DeleteTc_MobileGet(Tc_MobileGet tc_MobileGet)
         {
             Tc_MobileGetService.DeleteTc_MobileGet(tc_MobileGet);
        }
        /// <summary>
        /// 删除Tc_MobileGet
        /// </summary>
        /// <param name="iD"></param>
        public static void DeleteTc_MobileGetById(int iD)
        {
            // The id goes unchanged to the service's ByID delete; this layer does not check that a
            // row exists.
            Tc_MobileGetService.DeleteTc_MobileGetByID(iD);
        }
        /// <summary>
        /// 修改Tc_MobileGet
        /// </summary>
        /// <param name="tc_MobileGet"></param>
        public static bool  ModifyTc_MobileGet(Tc_MobileGet tc_MobileGet)
        {
             // Unlike the delete methods, the update hands back the service's bool, so callers can
             // react to its result.
             return  Tc_MobileGetService.ModifyTc_MobileGet(tc_MobileGet);
        }
        /// <summary>
        /// 取所有Tc_MobileGet
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_MobileGet> GetAllTc_MobileGets()
         {
             return Tc_MobileGetService.GetAllTc_MobileGets();
         }
        /// <summary>
        /// 通过ID获取
        /// </summary>
        /// <param name="iD"></param>
        /// <returns></returns>
        public static Tc_MobileGet GetTc_MobileGetByID(int iD)
        {
            // What comes back when no row has that ID is decided by the service.
            return Tc_MobileGetService.GetTc_MobileGetByID(iD);
        }
        #endregion
    }
}
