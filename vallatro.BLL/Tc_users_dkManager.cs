/*
 * Passes calls for dk records to DAL.Tc_users_dkService. Besides the usual add, delete, modify and
 * lookups, it has two queries that take a user id and a dkDate string. Those two return a single
 * record chosen by the DAL. Every method here is a single call, and none keeps state or checks
 * input.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_dkManager 的摘要说明
    /// </summary>
    public static class Tc_users_dkManager
    {
        /// <summary>
        /// 获取最大的ID打卡信息|dkDate为“1900-01-01”查询所有
        /// </summary>
        /// <param name="uId"></param>
        /// <param name="dkDate"></param>
        /// <returns></returns>
        public static Tc_users_dk GetByMaxUId(int uId, string dkDate)
        {
            return DAL.Tc_users_dkService.GetByMaxUId(uId, dkDate);
        }
        /// <summary>
        /// Takes the same uId and dkDate pair as GetByMaxUId and passes both through unchanged.
        /// Which record comes back is decided by the DAL's GetByMinUId.
        /// </summary>
        public static Tc_users_dk GetByMinUId(int uId, string dkDate)
        {
            return DAL.Tc_users_dkService.GetByMinUId(uId, dkDate);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_dk"></param>
        /// <returns></returns>
        public static Tc_users_dk AddTc_users_dk(Tc_users_dk tc_users_dk)
        {
            return DAL.Tc_users_dkService.AddTc_users_dk(tc_users_dk);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_dk"></param>
        /// <returns></returns>
        public static void DeleteTc_users_dk(Tc_users_dk tc_users_dk)
        {
            DAL.Tc_users_dkService.DeleteTc_users_dk(tc_users_dk);
        }
        public static void DeleteTc_users_dkById(int dkId)
        {
            // The key-based delete maps to the DAL's DeleteTc_users_dkByDkId, so the caller only
            // needs the dkId.
            DAL.Tc_users_dkService.DeleteTc_users_dkByDkId(dkId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_dk"></param>
        /// <returns></returns>
        public static void ModifyTc_users_dk(Tc_users_dk tc_users_dk)
        {
            DAL.Tc_users_dkService.ModifyTc_users_dk(tc_users_dk);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_dk> GetAllTc_users_dks()
        {
            return DAL.Tc_users_dkService.GetAllTc_users_dks();
        }
        /// <summary>
        /// 按dkId查询
        /// </summary>
        /// <param name="dkId"></param>
        /// <returns></returns>
        public static Tc_users_dk GetTc_users_dkByDkId(int dkId)
        {
            return DAL.Tc_users_dkService.GetTc_users_dkByDkId(dkId);
        }
    }
}
