/*
 * Wraps Tc_auth_info data access in static methods that forward straight to Tc_auth_infoService.
 * The methods cover add, delete by object or by id, modify, list all, and two single-record
 * lookups. This layer holds no state and does no validation, so every call is independent.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_auth_infoManager 的摘要说明
    /// </summary>
    public static class Tc_auth_infoManager
    {
        /// <summary>
        /// 获取授权信息
        /// </summary>
        /// <param name="uId">用户Id</param>
        public static Tc_auth_info GetByUId(int uId)
        {
            // Looks up by the user id uId, a different key from the record id aId used by
            // GetTc_auth_infoByAId; passing one where the other is expected looks up a different
            // column.
            return Tc_auth_infoService.GetByUId(uId);
        }
        /// <summary>
        /// 添加一个Tc_auth_info对象
        /// </summary>
        /// <param name="tc_auth_info">Tc_auth_info对象</param>
        public static Tc_auth_info AddTc_auth_info(Tc_auth_info tc_auth_info)
        {
            // Returns the object the service hands back after the insert.
            return Tc_auth_infoService.AddTc_auth_info(tc_auth_info);
        }

        /// <summary>
        /// 删除一个Tc_auth_info对象
        /// </summary>
        /// <param name="tc_auth_info">Tc_auth_info对象</param>
        public static void DeleteTc_auth_info(Tc_auth_info tc_auth_info)
        {
            Tc_auth_infoService.DeleteTc_auth_info(tc_auth_info);
        }

        /// <summary>
        /// 删除一个Tc_auth_info对象
        /// </summary>
        /// <param name="aId">Tc_auth_info对象的Id</param>
        public static void DeleteTc_auth_infoById(int aId)
        {
            // The key here is aId, the record id, not the user id taken by GetByUId.
            Tc_auth_infoService.DeleteTc_auth_infoByAId(aId);
        }

        /// <summary>
        /// 更新一个Tc_auth_info对象
        /// </summary>
        /// <param name="tc_auth_info">更新的Tc_auth_info对象</param>
        public static void ModifyTc_auth_info(Tc_auth_info tc_auth_info)
        {
            Tc_auth_infoService.ModifyTc_auth_info(tc_auth_info);
        }

        /// <summary>
        /// 获取所有一个Tc_auth_info对象集合
        /// </summary>
        /// <returns>Tc_auth_info对象集合</returns>
        public static IList<Tc_auth_info> GetAllTc_auth_infos()
        {
            // Returns the full list from the service, with no filter.
            return Tc_auth_infoService.GetAllTc_auth_infos();
        }

        /// <summary>
        /// 获取一个Tc_auth_info对象
        /// </summary>
        /// <param name="aId">Tc_auth_info对象的Id</param>
        /// <returns>一个Tc_auth_info对象</returns>
        public static Tc_auth_info GetTc_auth_infoByAId(int aId)
        {
            return Tc_auth_infoService.GetTc_auth_infoByAId(aId);
        }
    }
}
