/*
 * Forwards Tc_childpro_info records through static methods to Tc_childpro_infoService. Each method
 * hands its argument to the matching service call and returns that call's result. This layer does
 * no validation or caching and keeps no shared state.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_childpro_infoManager 的摘要说明
    /// </summary>
    public static class Tc_childpro_infoManager
    {
        /// <summary>
        /// 添加一个Tc_childpro_info对象
        /// </summary>
        /// <param name="tc_childpro_info">Tc_childpro_info对象</param>
        public static Tc_childpro_info AddTc_childpro_info(Tc_childpro_info tc_childpro_info)
        {
            // The return value is the service's result; the argument itself is not read or changed
            // here.
            return Tc_childpro_infoService.AddTc_childpro_info(tc_childpro_info);
        }

        /// <summary>
        /// 删除一个Tc_childpro_info对象
        /// </summary>
        /// <param name="tc_childpro_info">Tc_childpro_info对象</param>
        public static void DeleteTc_childpro_info(Tc_childpro_info tc_childpro_info)
        {
            Tc_childpro_infoService.DeleteTc_childpro_info(tc_childpro_info);
        }

        /// <summary>
        /// 删除一个Tc_childpro_info对象
        /// </summary>
        /// <param name="cid">Tc_childpro_info对象的Id</param>
        public static void DeleteTc_childpro_infoById(int cid)
        {
            // Deletes by the key cid without loading the object first; DeleteTc_childpro_info
            // takes the whole object instead.
            Tc_childpro_infoService.DeleteTc_childpro_infoByCid(cid);
        }

        /// <summary>
        /// 更新一个Tc_childpro_info对象
        /// </summary>
        /// <param name="tc_childpro_info">更新的Tc_childpro_info对象</param>
        public static void ModifyTc_childpro_info(Tc_childpro_info tc_childpro_info)
        {
            Tc_childpro_infoService.ModifyTc_childpro_info(tc_childpro_info);
        }

        /// <summary>
        /// 获取所有一个Tc_childpro_info对象集合
        /// </summary>
        /// <returns>Tc_childpro_info对象集合</returns>
        public static IList<Tc_childpro_info> GetAllTc_childpro_infos()
        {
            // Returns the full collection, with no filter.
            return Tc_childpro_infoService.GetAllTc_childpro_infos();
        }

        /// <summary>
        /// 获取一个Tc_childpro_info对象
        /// </summary>
        /// <param name="cid">Tc_childpro_info对象的Id</param>
        /// <returns>一个Tc_childpro_info对象</returns>
        public static Tc_childpro_info GetTc_childpro_infoByCid(int cid)
        {
            // Lookup by cid; what comes back when no row has that id is decided by the service.
            return Tc_childpro_infoService.GetTc_childpro_infoByCid(cid);
        }
    }
}
