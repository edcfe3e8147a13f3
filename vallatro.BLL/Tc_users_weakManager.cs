/*
 * Passes calls for weak records through to DAL.Tc_users_weakService. Every method is a single
 * call, and inputs and results pass through unchanged. Validation and not-found handling belong to
 * the DAL, and nothing is cached or shared between calls.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;


namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_weakManager 的摘要说明
    /// </summary>
    public static class Tc_users_weakManager
    {
        /// <summary>
        /// 获取某个用户uId的旷工统计
        /// </summary>
        /// <param name="uId"></param>
        /// <returns></returns>
        public static Tc_users_weak GetByUId(int uId)
        {
            // The lookup is by user id, not by weakId. Use GetTc_users_weakByWeakId to look up by
            // record key.
            return DAL.Tc_users_weakService.GetByUId(uId);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_weak"></param>
        /// <returns></returns>
        public static Tc_users_weak AddTc_users_weak(Tc_users_weak tc_users_weak)
        {
            return DAL.Tc_users_weakService.AddTc_users_weak(tc_users_weak);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_weak"></param>
        /// <returns></returns>
        public static void DeleteTc_users_weak(Tc_users_weak tc_users_weak)
        {
            DAL.Tc_users_weakService.DeleteTc_users_weak(tc_users_weak);
        }
        public static void DeleteTc_users_weakById(int weakId)
        {
            // Deletes by weakId alone, through the DAL's DeleteTc_users_weakByWeakId.
            DAL.Tc_users_weakService.DeleteTc_users_weakByWeakId(weakId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_weak"></param>
        /// <returns></returns>
        public static void ModifyTc_users_weak(Tc_users_weak tc_users_weak)
        {
            DAL.Tc_users_weakService.ModifyTc_users_weak(tc_users_weak);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_weak> GetAllTc_users_weaks()
        {
            return DAL.Tc_users_weakService.GetAllTc_users_weaks();
        }
        /// <summary>
        /// 按weakId查询
        /// </summary>
        /// <param name="weakId"></param>
        /// <returns></returns>
        public static Tc_users_weak GetTc_users_weakByWeakId(int weakId)
        {
            return DAL.Tc_users_weakService.GetTc_users_weakByWeakId(weakId);
        }
    }
}
