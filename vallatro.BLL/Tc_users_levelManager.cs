/*
 * Passes calls for level records to DAL.Tc_users_levelService. Unlike the other managers here, its
 * key-based delete and its modify return the DAL's int result instead of void. Every method is a
 * single call with nothing checked and no state held.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_levelManager 的摘要说明
    /// </summary>
    public static class Tc_users_levelManager
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_level"></param>
        /// <returns></returns>
        public static Tc_users_level AddTc_users_level(Tc_users_level tc_users_level)
        {
            return DAL.Tc_users_levelService.AddTc_users_level(tc_users_level);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_level"></param>
        /// <returns></returns>
        public static void DeleteTc_users_level(Tc_users_level tc_users_level)
        {
            DAL.Tc_users_levelService.DeleteTc_users_level(tc_users_level);
        }
        public static int DeleteTc_users_levelById(int lId)
        {
            // Returns the int from the DAL's DeleteTc_users_levelByLId unchanged. What that number
            // means is set by the DAL.
            return DAL.Tc_users_levelService.DeleteTc_users_levelByLId(lId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_level"></param>
        /// <returns></returns>
        public static int ModifyTc_users_level(Tc_users_level tc_users_level)
        {
            // Returns the DAL's int unchanged, so callers can act on it. The entity-based delete
            // above returns nothing.
            return DAL.Tc_users_levelService.ModifyTc_users_level(tc_users_level);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_level> GetAllTc_users_levels()
        {
            return DAL.Tc_users_levelService.GetAllTc_users_levels();
        }
        /// <summary>
        /// 按lId查询
        /// </summary>
        /// <param name="lId"></param>
        /// <returns></returns>
        public static Tc_users_level GetTc_users_levelByLId(int lId)
        {
            return DAL.Tc_users_levelService.GetTc_users_levelByLId(lId);
        }
    }
}
