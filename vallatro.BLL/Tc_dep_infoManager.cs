/*
 * Forwards Tc_dep_info record operations to Tc_dep_infoService one to one and adds no checks or
 * state. Keys are DepId values, and both delete by key and lookup by key go to the service's
 * ByDepId methods.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_dep_info的逻辑类
    /// </summary>
    public static class Tc_dep_infoManager
    {
        #region Tc_dep_info
        /// <summary>
        /// 添加Tc_dep_info对象
        /// </summary>
        /// <param name="Tc_dep_info">Tc_dep_info对象</param>
        public static Tc_dep_info AddTc_dep_info(Tc_dep_info tc_dep_info)
        {
            // Returns whatever object the service hands back.
            return Tc_dep_infoService.AddTc_dep_info(tc_dep_info);

        }

        /// <summary>
        /// 删除Tc_dep_info对象
        /// </summary>
        /// <param name="Tc_dep_info">Tc_dep_info对象</param>
        public static void DeleteTc_dep_info(Tc_dep_info tc_dep_info)
        {
            Tc_dep_infoService.DeleteTc_dep_info(tc_dep_info);
        }

        /// <summary>
        /// 删除Tc_dep_info对象
        /// </summary>
        /// <param name="depId">Tc_dep_info.DepId</param>
        public static void DeleteTc_dep_infoById(int depId)
        {
            // Calls the ByDepId delete; nothing is returned.
            Tc_dep_infoService.DeleteTc_dep_infoByDepId(depId);
        }

        /// <summary>
        /// 修改Tc_dep_info对象
        /// </summary>
        /// <param name="Tc_dep_info">Tc_dep_info对象</param>
        public static void ModifyTc_dep_info(Tc_dep_info tc_dep_info)
        {
            // Returns nothing, so affected rows are not reported here.
            Tc_dep_infoService.ModifyTc_dep_info(tc_dep_info);
        }

        /// <summary>
        /// 查找所有的Tc_dep_info对象
        /// </summary>
        public static IList<Tc_dep_info> GetAllTc_dep_infos()
        {
            // Returns all records from the service, unfiltered.
            return Tc_dep_infoService.GetAllTc_dep_infos();
        }

        /// <summary>
        /// 通过Tc_dep_info.DepId获取Tc_dep_info对象
        /// </summary>
        /// <param name="depId">Tc_dep_info.DepId</param>
        public static Tc_dep_info GetTc_dep_infoByDepId(int depId)
        {
            // Forwards the DepId unchanged to the service lookup.
            return Tc_dep_infoService.GetTc_dep_infoByDepId(depId);
        }
        #endregion
    }
}
