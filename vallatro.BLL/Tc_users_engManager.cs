/*
 * Passes calls for eng records to DAL.Tc_users_engService. Every method is a single call whose
 * arguments and result pass through untouched, so all rules on input and results sit in the DAL.
 * The class holds no state.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;


namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_engManager 的摘要说明
    /// </summary>
    public static class Tc_users_engManager
    {
        /// <summary>
        /// 获取某个用户uId的统计
        /// </summary>
        /// <param name="uId"></param>
        /// <returns></returns>
        public static Tc_users_eng GetByUId(int uId)
        {
            // Finds one record for a user id, which is separate from the record key engId used by
            // GetTc_users_engByEngId. The DAL decides which record that is.
            return DAL.Tc_users_engService.GetByUId(uId);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_eng"></param>
        /// <returns></returns>
        public static Tc_users_eng AddTc_users_eng(Tc_users_eng tc_users_eng)
        {
            return DAL.Tc_users_engService.AddTc_users_eng(tc_users_eng);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_eng"></param>
        /// <returns></returns>
        public static void DeleteTc_users_eng(Tc_users_eng tc_users_eng)
        {
            DAL.Tc_users_engService.DeleteTc_users_eng(tc_users_eng);
        }
        /// <summary>
        /// Deletes by engId alone, through the DAL's DeleteTc_users_engByEngId.
        /// </summary>
        public static void DeleteTc_users_engById(int engId)
        {
            DAL.Tc_users_engService.DeleteTc_users_engByEngId(engId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_eng"></param>
        /// <returns></returns>
        public static void ModifyTc_users_eng(Tc_users_eng tc_users_eng)
        {
            DAL.Tc_users_engService.ModifyTc_users_eng(tc_users_eng);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_eng> GetAllTc_users_engs()
        {
            return DAL.Tc_users_engService.GetAllTc_users_engs();
        }
        /// <summary>
        /// 按engId查询
        /// </summary>
        /// <param name="engId"></param>
        /// <returns></returns>
        public static Tc_users_eng GetTc_users_engByEngId(int engId)
        {
            return DAL.Tc_users_engService.GetTc_users_engByEngId(engId);
        }
    }
}
