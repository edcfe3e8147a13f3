/*
 * Passes calls for early records through to DAL.Tc_users_earlyService. It offers one lookup by
 * user id, one by record id, a list of all records, and add, modify and delete. Each method hands
 * its arguments over unchanged and returns the DAL's answer. No state is shared and no input is
 * checked here.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;


namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_earlyManager 的摘要说明
    /// </summary>
    public static class Tc_users_earlyManager
    {
        /// <summary>
        /// 获取某个用户uId的早退统计
        /// </summary>
        /// <param name="uId"></param>
        /// <returns></returns>
        public static Tc_users_early GetByUId(int uId)
        {
            // The lookup is by user id (uId), not by the record key earlyId; for lookup by
            // earlyId, use GetTc_users_earlyByEarlyId. The DAL decides which single record is
            // returned for a user.
            return DAL.Tc_users_earlyService.GetByUId(uId);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_early"></param>
        /// <returns></returns>
        public static Tc_users_early AddTc_users_early(Tc_users_early tc_users_early)
        {
            return DAL.Tc_users_earlyService.AddTc_users_early(tc_users_early);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_early"></param>
        /// <returns></returns>
        public static void DeleteTc_users_early(Tc_users_early tc_users_early)
        {
            DAL.Tc_users_earlyService.DeleteTc_users_early(tc_users_early);
        }
        /// <summary>
        /// Deletes using the earlyId key only, through the DAL's DeleteTc_users_earlyByEarlyId.
        /// </summary>
        public static void DeleteTc_users_earlyById(int earlyId)
        {
            DAL.Tc_users_earlyService.DeleteTc_users_earlyByEarlyId(earlyId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_early"></param>
        /// <returns></returns>
        public static void ModifyTc_users_early(Tc_users_early tc_users_early)
        {
            DAL.Tc_users_earlyService.ModifyTc_users_early(tc_users_early);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_early> GetAllTc_users_earlies()
        {
            return DAL.Tc_users_earlyService.GetAllTc_users_earlies();
        }
        /// <summary>
        /// 按earlyId查询
        /// </summary>
        /// <param name="earlyId"></param>
        /// <returns></returns>
        public static Tc_users_early GetTc_users_earlyByEarlyId(int earlyId)
        {
            return DAL.Tc_users_earlyService.GetTc_users_earlyByEarlyId(earlyId);
        }
    }
}
