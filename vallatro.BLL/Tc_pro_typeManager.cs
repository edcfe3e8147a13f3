/*
 * Wraps vallatro.DAL.Tc_pro_typeService for callers: every static method forwards its arguments to
 * one DAL method and returns that method's result, if any. GetAllTc_pro_types is overloaded so the
 * list can be read unfiltered or for one shop.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_pro_typeManager
    {
        #region Tc_pro_typeManager.Add
        public static Tc_pro_type AddTc_pro_type(Tc_pro_type tc_pro_type)
        {
            return vallatro.DAL.Tc_pro_typeService.AddTc_pro_type(tc_pro_type);
        }
        #endregion

        #region Tc_pro_typeManager.Del
        public static void DeleteTc_pro_type(Tc_pro_type tc_pro_type)
        {
            vallatro.DAL.Tc_pro_typeService.DeleteTc_pro_type(tc_pro_type);
        }
        /// <summary>
        /// The proTypeId goes to the DAL's ProTypeId-keyed delete with no check here.
        /// </summary>
        public static void DeleteTc_pro_typeById(int proTypeId)
        {
            vallatro.DAL.Tc_pro_typeService.DeleteTc_pro_typeByProTypeId(proTypeId);
        }
        #endregion

        #region Tc_pro_typeManager.Modify
        public static void ModifyTc_pro_type(Tc_pro_type tc_pro_type)
        {
            vallatro.DAL.Tc_pro_typeService.ModifyTc_pro_type(tc_pro_type);
        }
        #endregion

        #region Tc_pro_typeManager.GetEntity
        public static IList<Tc_pro_type> GetAllTc_pro_types()
        {
            return vallatro.DAL.Tc_pro_typeService.GetAllTc_pro_types();
        }
        /// <summary>
        /// 根据shopid获取服务类型记录
        /// </summary>
        /// <param name="shopId">门店id</param>
        public static IList<Tc_pro_type> GetAllTc_pro_types(int shopId)
        {
            return vallatro.DAL.Tc_pro_typeService.GetAllTc_pro_types(shopId);
        }

        public static Tc_pro_type GetTc_pro_typeByProTypeId(int proTypeId)
        {
            return vallatro.DAL.Tc_pro_typeService.GetTc_pro_typeByProTypeId(proTypeId);
        }
        #endregion
    }
}
