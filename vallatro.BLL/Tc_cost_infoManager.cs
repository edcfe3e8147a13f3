/*
 * Forwards cost-record operations to Tc_cost_infoService with the same arguments. Delete by id and
 * modify return the service's integer, so callers can inspect it. Add returns an object, and the
 * object-taking delete returns nothing.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_cost_info的逻辑类
    /// </summary>
    public static class Tc_cost_infoManager
    {
        #region Tc_cost_info
        /// <summary>
        /// 添加Tc_cost_info对象
        /// </summary>
        /// <param name="Tc_cost_info">Tc_cost_info对象</param>
        public static Tc_cost_info AddTc_cost_info(Tc_cost_info tc_cost_info)
        {
            // Returns the object from the service unchanged.
            return Tc_cost_infoService.AddTc_cost_info(tc_cost_info);

        }

        /// <summary>
        /// 删除Tc_cost_info对象
        /// </summary>
        /// <param name="Tc_cost_info">Tc_cost_info对象</param>
        public static void DeleteTc_cost_info(Tc_cost_info tc_cost_info)
        {
            Tc_cost_infoService.DeleteTc_cost_info(tc_cost_info);
        }

        /// <summary>
        /// 删除Tc_cost_info对象
        /// </summary>
        /// <param name="id">Tc_cost_info.Id</param>
        public static int DeleteTc_cost_infoById(int id)
        {
            // Returns the service's integer for the delete by Id.
            return Tc_cost_infoService.DeleteTc_cost_infoById(id);
        }

        /// <summary>
        /// 修改Tc_cost_info对象
        /// </summary>
        /// <param name="Tc_cost_info">Tc_cost_info对象</param>
        public static int ModifyTc_cost_info(Tc_cost_info tc_cost_info)
        {
            // Returns the service's integer for the update; this layer does not interpret it.
            return Tc_cost_infoService.ModifyTc_cost_info(tc_cost_info);
        }

        /// <summary>
        /// 查找所有的Tc_cost_info对象
        /// </summary>
        public static IList<Tc_cost_info> GetAllTc_cost_infos()
        {
            return Tc_cost_infoService.GetAllTc_cost_infos();
        }

        /// <summary>
        /// 通过Tc_cost_info.Id获取Tc_cost_info对象
        /// </summary>
        /// <param name="id">Tc_cost_info.Id</param>
        public static Tc_cost_info GetTc_cost_infoById(int id)
        {
            // Forwards the Id unchanged; the result for a missing record is whatever the service
            // returns.
            return Tc_cost_infoService.GetTc_cost_infoById(id);
        }
        #endregion
    }
}
