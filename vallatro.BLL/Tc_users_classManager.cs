/*
 * Passes calls for class records straight through to DAL.Tc_users_classService. Each method is one
 * call with the same arguments, and the DAL's result, if any, is returned unchanged. The class
 * keeps no state and checks nothing, so the order of calls matters only to the DAL.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_classManager 的摘要说明
    /// </summary>
    public static class Tc_users_classManager
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_class"></param>
        /// <returns></returns>
        public static Tc_users_class AddTc_users_class(Tc_users_class tc_users_class)
        {
            return DAL.Tc_users_classService.AddTc_users_class(tc_users_class);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_class"></param>
        /// <returns></returns>
        public static void DeleteTc_users_class(Tc_users_class tc_users_class)
        {
            DAL.Tc_users_classService.DeleteTc_users_class(tc_users_class);
        }
        /// <summary>
        /// Removes a record using only its cId, unlike DeleteTc_users_class above, which takes a
        /// whole entity. It calls the DAL's DeleteTc_users_classByCId.
        /// </summary>
        public static void DeleteTc_users_classById(int cId)
        {
            DAL.Tc_users_classService.DeleteTc_users_classByCId(cId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_class"></param>
        /// <returns></returns>
        public static void ModifyTc_users_class(Tc_users_class tc_users_class)
        {
            DAL.Tc_users_classService.ModifyTc_users_class(tc_users_class);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_class> GetAllTc_users_classes()
        {
            return DAL.Tc_users_classService.GetAllTc_users_classes();
        }
        /// <summary>
        /// 按cId查询
        /// </summary>
        /// <param name="cId"></param>
        /// <returns></returns>
        public static Tc_users_class GetTc_users_classByCId(int cId)
        {
            // The result comes straight from the DAL, so what a caller receives for an unknown cId
            // depends on the DAL.
            return DAL.Tc_users_classService.GetTc_users_classByCId(cId);
        }
    }
}
