/*
 * Passes calls for late records through to DAL.Tc_users_lateService. Each method is one call, with
 * arguments and results unchanged, so the rules for empty input and unknown keys come from the
 * DAL. No state is kept between calls.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_lateManager 的摘要说明
    /// </summary>
    public static class Tc_users_lateManager
    {
        /// <summary>
        /// 获取某个用户uId的迟到统计
        /// </summary>
        /// <param name="uId"></param>
        /// <returns></returns>
        public static Tc_users_late GetByUId(int uId)
        {
            // Looks up by user id rather than by the lateId key. Which single record comes back
            // when a user has several is up to the DAL.
            return DAL.Tc_users_lateService.GetByUId(uId);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_late"></param>
        /// <returns></returns>
        public static Tc_users_late AddTc_users_late(Tc_users_late tc_users_late)
        {
            return DAL.Tc_users_lateService.AddTc_users_late(tc_users_late);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_late"></param>
        /// <returns></returns>
        public static void DeleteTc_users_late(Tc_users_late tc_users_late)
        {
            DAL.Tc_users_lateService.DeleteTc_users_late(tc_users_late);
        }
        /// <summary>
        /// Deletes by lateId only, through the DAL's DeleteTc_users_lateByLateId, without needing a
        /// loaded entity.
        /// </summary>
        public static void DeleteTc_users_lateById(int lateId)
        {
            DAL.Tc_users_lateService.DeleteTc_users_lateByLateId(lateId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_late"></param>
        /// <returns></returns>
        public static void ModifyTc_users_late(Tc_users_late tc_users_late)
        {
            DAL.Tc_users_lateService.ModifyTc_users_late(tc_users_late);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_late> GetAllTc_users_lates()
        {
            return DAL.Tc_users_lateService.GetAllTc_users_lates();
        }
        /// <summary>
        /// 按lateId查询
        /// </summary>
        /// <param name="lateId"></param>
        /// <returns></returns>
        public static Tc_users_late GetTc_users_lateByLateId(int lateId)
        {
            return DAL.Tc_users_lateService.GetTc_users_lateByLateId(lateId);
        }
    }
}
