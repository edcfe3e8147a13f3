/*
 * Forwards default-info record operations to Tc_default_infoService with unchanged arguments and
 * results. Add and the Id lookup return objects, and the list method returns all records. Delete
 * and modify return nothing, so no row count reaches callers from this layer.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_default_info的逻辑类
    /// </summary>
    public static class Tc_default_infoManager
    {
        #region Tc_default_info
        /// <summary>
        /// 添加Tc_default_info对象
        /// </summary>
        /// <param name="Tc_default_info">Tc_default_info对象</param>
        public static Tc_default_info AddTc_default_info(Tc_default_info tc_default_info)
        {
            // Returns the service's object as it is.
            return Tc_default_infoService.AddTc_default_info(tc_default_info);

        }

        /// <summary>
        /// 删除Tc_default_info对象
        /// </summary>
        /// <param name="Tc_default_info">Tc_default_info对象</param>
        public static void DeleteTc_default_info(Tc_default_info tc_default_info)
        {
            Tc_default_infoService.DeleteTc_default_info(tc_default_info);
        }

        /// <summary>
        /// 删除Tc_default_info对象
        /// </summary>
        /// <param name="id">Tc_default_info.Id</param>
        public static void DeleteTc_default_infoById(int id)
        {
            // Deletes by Id through the service; the overload above takes a whole object instead.
            Tc_default_infoService.DeleteTc_default_infoById(id);
        }

        /// <summary>
        /// 修改Tc_default_info对象
        /// </summary>
        /// <param name="Tc_default_info">Tc_default_info对象</param>
        public static void ModifyTc_default_info(Tc_default_info tc_default_info)
        {
            // Returns nothing, so callers learn nothing about affected rows from this call.
            Tc_default_infoService.ModifyTc_default_info(tc_default_info);
        }

        /// <summary>
        /// 查找所有的Tc_default_info对象
        /// </summary>
        public static IList<Tc_default_info> GetAllTc_default_infos()
        {
            // Returns the service's full list.
            return Tc_default_infoService.GetAllTc_default_infos();
        }

        /// <summary>
        /// 通过Tc_default_info.Id获取Tc_default_info对象
        /// </summary>
        /// <param name="id">Tc_default_info.Id</param>
        public static Tc_default_info GetTc_default_infoById(int id)
        {
            // Forwards the Id unchanged to the service lookup.
            return Tc_default_infoService.GetTc_default_infoById(id);
        }
        #endregion
    }
}
