/*
 * Passes calls for over records through to DAL.Tc_users_overService. Each method makes one call,
 * and arguments and results pass through unchanged. The class stores nothing, and rules for
 * missing or invalid input belong to the DAL.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;


namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_overManager 的摘要说明
    /// </summary>
    public static class Tc_users_overManager
    {
        /// <summary>
        /// /获取某个用户uId的加班统计
        /// </summary>
        /// <param name="uId"></param>
        /// <returns></returns>
        public static Tc_users_over GetByUId(int uId)
        {
            // The lookup is by user id, not by overId. The DAL picks the one record returned for
            // that user.
            return DAL.Tc_users_overService.GetByUId(uId);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_over"></param>
        /// <returns></returns>
        public static Tc_users_over AddTc_users_over(Tc_users_over tc_users_over)
        {
            return DAL.Tc_users_overService.AddTc_users_over(tc_users_over);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_over"></param>
        /// <returns></returns>
        public static void DeleteTc_users_over(Tc_users_over tc_users_over)
        {
            DAL.Tc_users_overService.DeleteTc_users_over(tc_users_over);
        }
        /// <summary>
        /// Deletes by overId alone, through the DAL's DeleteTc_users_overByOverId.
        /// </summary>
        public static void DeleteTc_users_overById(int overId)
        {
            DAL.Tc_users_overService.DeleteTc_users_overByOverId(overId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_over"></param>
        /// <returns></returns>
        public static void ModifyTc_users_over(Tc_users_over tc_users_over)
        {
            DAL.Tc_users_overService.ModifyTc_users_over(tc_users_over);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_over> GetAllTc_users_overs()
        {
            return DAL.Tc_users_overService.GetAllTc_users_overs();
        }
        /// <summary>
        /// 按overId查询
        /// </summary>
        /// <param name="overId"></param>
        /// <returns></returns>
        public static Tc_users_over GetTc_users_overByOverId(int overId)
        {
            return DAL.Tc_users_overService.GetTc_users_overByOverId(overId);
        }
    }
}
