/*
 * Forwards Tc_classes_type records through static methods to Tc_classes_typeService, using the
 * same pass-through pattern as the other managers. One extra overload of GetAllTc_classes_types
 * limits the list to one shop.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_classes_typeManager 的摘要说明
    /// </summary>
    public static class Tc_classes_typeManager
    {
        /// <summary>
        /// 添加一个Tc_classes_type对象
        /// </summary>
        /// <param name="tc_classes_type">Tc_classes_type对象</param>
        public static Tc_classes_type AddTc_classes_type(Tc_classes_type tc_classes_type)
        {
            // Returns the object the service hands back after the insert.
            return Tc_classes_typeService.AddTc_classes_type(tc_classes_type);
        }


        /// <summary>
        /// 删除一个Tc_classes_type对象
        /// </summary>
        /// <param name="tc_classes_type">Tc_classes_type对象</param>
        public static void DeleteTc_classes_type(Tc_classes_type tc_classes_type)
        {
            Tc_classes_typeService.DeleteTc_classes_type(tc_classes_type);
        }

        /// <summary>
        /// 删除一个Tc_classes_type对象
        /// </summary>
        /// <param name="tId">Tc_classes_type对象的Id</param>
        public static void DeleteTc_classes_typeById(int tId)
        {
            // Deletes by the key tId alone; the overload above takes the whole object.
            Tc_classes_typeService.DeleteTc_classes_typeByTId(tId);
        }

        /// <summary>
        /// 更新一个Tc_classes_type对象
        /// </summary>
        /// <param name="tc_classes_type">更新的Tc_classes_type对象</param>
        public static void ModifyTc_classes_type(Tc_classes_type tc_classes_type)
        {
            Tc_classes_typeService.ModifyTc_classes_type(tc_classes_type);
        }

        /// <summary>
        /// 获取所有一个Tc_classes_type对象集合
        /// </summary>
        /// <returns>Tc_classes_type对象集合</returns>
        public static IList<Tc_classes_type> GetAllTc_classes_types()
        {
            // Unfiltered list of every type, whatever shop it belongs to.
            return Tc_classes_typeService.GetAllTc_classes_types();
        }
        /// <summary>
        /// 根据门店ID查询课程类型
        /// </summary>
        /// <param name="shopId">门店ID</param>
        /// <returns>课程类型 列表 </returns>
        public static IList<Tc_classes_type> GetAllTc_classes_types(int shopId)
        {
            // The overload is chosen by argument: a call with a shopId goes to the service's
            // per-shop query, and a call without one returns all rows.
            return Tc_classes_typeService.GetAllTc_classes_types(shopId);
        }
        /// <summary>
        /// 获取一个Tc_classes_type对象
        /// </summary>
        /// <param name="tId">Tc_classes_type对象的Id</param>
        /// <returns>一个Tc_classes_type对象</returns>
        public static Tc_classes_type GetTc_classes_typeByTId(int tId)
        {
            // Lookup by tId; the result for a missing id is decided by the service.
            return Tc_classes_typeService.GetTc_classes_typeByTId(tId);
        }
    }
}
