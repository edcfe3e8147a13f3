/*
 * Forwards expenditure-record operations to Tc_expend_infoService with unchanged arguments, keyed
 * on Eid. Only add, the list and the Eid lookup return values. Delete and modify return nothing,
 * so callers receive no row counts from this class.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_expend_info的逻辑类
    /// </summary>
    public static class Tc_expend_infoManager
    {
        #region Tc_expend_info
        /// <summary>
        /// 添加Tc_expend_info对象
        /// </summary>
        /// <param name="Tc_expend_info">Tc_expend_info对象</param>
        public static Tc_expend_info AddTc_expend_info(Tc_expend_info tc_expend_info)
        {
            // Returns the object the service hands back.
            return Tc_expend_infoService.AddTc_expend_info(tc_expend_info);

        }

        /// <summary>
        /// 删除Tc_expend_info对象
        /// </summary>
        /// <param name="Tc_expend_info">Tc_expend_info对象</param>
        public static void DeleteTc_expend_info(Tc_expend_info tc_expend_info)
        {
            Tc_expend_infoService.DeleteTc_expend_info(tc_expend_info);
        }

        /// <summary>
        /// 删除Tc_expend_info对象
        /// </summary>
        /// <param name="eid">Tc_expend_info.Eid</param>
        public static void DeleteTc_expend_infoById(int eid)
        {
            // Deletes by key through the service's ByEid method.
            Tc_expend_infoService.DeleteTc_expend_infoByEid(eid);
        }

        /// <summary>
        /// 修改Tc_expend_info对象
        /// </summary>
        /// <param name="Tc_expend_info">Tc_expend_info对象</param>
        public static void ModifyTc_expend_info(Tc_expend_info tc_expend_info)
        {
            // Returns nothing; affected rows are not reported here.
            Tc_expend_infoService.ModifyTc_expend_info(tc_expend_info);
        }

        /// <summary>
        /// 查找所有的Tc_expend_info对象
        /// </summary>
        public static IList<Tc_expend_info> GetAllTc_expend_infos()
        {
            // Returns all records from the service.
            return Tc_expend_infoService.GetAllTc_expend_infos();
        }

        /// <summary>
        /// 通过Tc_expend_info.Eid获取Tc_expend_info对象
        /// </summary>
        /// <param name="eid">Tc_expend_info.Eid</param>
        public static Tc_expend_info GetTc_expend_infoByEid(int eid)
        {
            // Forwards the Eid unchanged to the service lookup.
            return Tc_expend_infoService.GetTc_expend_infoByEid(eid);
        }
        #endregion
    }
}
