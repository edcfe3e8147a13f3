/*
 * Forwards Tc_coach_info records through static methods to Tc_coach_infoService. Add returns the
 * service's object, delete works either by object or by cid, and modify and the two reads forward
 * unchanged. No state is kept between calls.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;
namespace vallatro.BLL
{
    /// <summary>
    /// Tc_coach_infoManager 的摘要说明
    /// </summary>
    public static class Tc_coach_infoManager
    {
        /// <summary>
        /// 添加一个Tc_coach_info对象
        /// </summary>
        /// <param name="tc_coach_info">Tc_coach_info对象</param>
        public static Tc_coach_info AddTc_coach_info(Tc_coach_info tc_coach_info)
        {
            // The return value is the service's result; the argument is not read or changed here.
            return Tc_coach_infoService.AddTc_coach_info(tc_coach_info);
        }

        /// <summary>
        /// 删除一个Tc_coach_info对象
        /// </summary>
        /// <param name="tc_coach_info">Tc_coach_info对象</param>
        public static void DeleteTc_coach_info(Tc_coach_info tc_coach_info)
        {
            Tc_coach_infoService.DeleteTc_coach_info(tc_coach_info);
        }

        /// <summary>
        /// 删除一个Tc_coach_info对象
        /// </summary>
        /// <param name="cid">Tc_coach_info对象的Id</param>
        public static void DeleteTc_coach_infoById(int cid)
        {
            // Deletes by cid without loading the object first.
            Tc_coach_infoService.DeleteTc_coach_infoByCid(cid);
        }

        /// <summary>
        /// 更新一个Tc_coach_info对象
        /// </summary>
        /// <param name="tc_coach_info">更新的Tc_coach_info对象</param>
        public static void ModifyTc_coach_info(Tc_coach_info tc_coach_info)
        {
            Tc_coach_infoService.ModifyTc_coach_info(tc_coach_info);
        }

        /// <summary>
        /// 获取所有一个Tc_coach_info对象集合
        /// </summary>
        /// <returns>Tc_coach_info对象集合</returns>
        public static IList<Tc_coach_info> GetAllTc_coach_infos()
        {
            // Returns the full list, with no filter.
            return Tc_coach_infoService.GetAllTc_coach_infos();
        }

        /// <summary>
        /// 获取一个Tc_coach_info对象
        /// </summary>
        /// <param name="cid">Tc_coach_info对象的Id</param>
        /// <returns>一个Tc_coach_info对象</returns>
        public static Tc_coach_info GetTc_coach_infoByCid(int cid)
        {
            // Lookup by cid; the result for a missing id is decided by the service.
            return Tc_coach_infoService.GetTc_coach_infoByCid(cid);
        }
    }
}
