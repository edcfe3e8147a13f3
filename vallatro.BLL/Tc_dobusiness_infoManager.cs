/*
 * Forwards business-record operations to Tc_dobusiness_infoService one to one. Delete by id and
 * modify return the service's integer. Add returns an object, and the object-taking delete returns
 * nothing. This layer adds no checks or state.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_dobusiness_info的逻辑类
    /// </summary>
    public static class Tc_dobusiness_infoManager
    {
        #region Tc_dobusiness_info
        /// <summary>
        /// 添加Tc_dobusiness_info对象
        /// </summary>
        /// <param name="Tc_dobusiness_info">Tc_dobusiness_info对象</param>
        public static Tc_dobusiness_info AddTc_dobusiness_info(Tc_dobusiness_info tc_dobusiness_info)
        {
            // Returns the object the service hands back.
            return Tc_dobusiness_infoService.AddTc_dobusiness_info(tc_dobusiness_info);

        }

        /// <summary>
        /// 删除Tc_dobusiness_info对象
        /// </summary>
        /// <param name="Tc_dobusiness_info">Tc_dobusiness_info对象</param>
        public static void DeleteTc_dobusiness_info(Tc_dobusiness_info tc_dobusiness_info)
        {
            // Unlike the delete by Id below, this overload returns nothing.
            Tc_dobusiness_infoService.DeleteTc_dobusiness_info(tc_dobusiness_info);
        }

        /// <summary>
        /// 删除Tc_dobusiness_info对象
        /// </summary>
        /// <param name="id">Tc_dobusiness_info.Id</param>
        public static int DeleteTc_dobusiness_infoById(int id)
        {
            // Returns the service's integer for the delete by Id, unchanged.
            return Tc_dobusiness_infoService.DeleteTc_dobusiness_infoById(id);
        }

        /// <summary>
        /// 修改Tc_dobusiness_info对象
        /// </summary>
        /// <param name="Tc_dobusiness_info">Tc_dobusiness_info对象</param>
        public static int ModifyTc_dobusiness_info(Tc_dobusiness_info tc_dobusiness_info)
        {
            // Returns the service's integer for the update; callers interpret it.
            return Tc_dobusiness_infoService.ModifyTc_dobusiness_info(tc_dobusiness_info);
        }

        /// <summary>
        /// 查找所有的Tc_dobusiness_info对象
        /// </summary>
        public static IList<Tc_dobusiness_info> GetAllTc_dobusiness_infos()
        {
            // Returns every record from the service.
            return Tc_dobusiness_infoService.GetAllTc_dobusiness_infos();
        }

        /// <summary>
        /// 通过Tc_dobusiness_info.Id获取Tc_dobusiness_info对象
        /// </summary>
        /// <param name="id">Tc_dobusiness_info.Id</param>
        public static Tc_dobusiness_info GetTc_dobusiness_infoById(int id)
        {
            // Forwards the Id unchanged to the service lookup.
            return Tc_dobusiness_infoService.GetTc_dobusiness_infoById(id);
        }
        #endregion
    }
}
