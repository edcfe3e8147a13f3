/*
 * Business-layer access to Tc_money_content records. Each method forwards its argument to the
 * Tc_money_contentService method of the same purpose and returns its result, if it has one. There
 * are no checks, caching or SQL of its own, so error behaviour comes from the service.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_money_contentManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_money_content
        /// </summary>
        /// <param name="tc_money_content"></param>
         public static Tc_money_content AddTc_money_content(Tc_money_content tc_money_content)
         {
             return Tc_money_contentService.AddTc_money_content(tc_money_content);
         }
        /// <summary>
        /// 删除Tc_money_content
        /// </summary>
        /// <param name="tc_money_content"></param>
         public static void DeleteTc_money_content(Tc_money_content tc_money_content)
         {
             Tc_money_contentService.DeleteTc_money_content(tc_money_content);
        }
        /// <summary>
        /// 删除Tc_money_content
        /// </summary>
        /// <param name="id"></param>
        public static int DeleteTc_money_contentById(int id)
        {
            // Unlike the object-based delete, this one returns the service's int to the caller.
            return Tc_money_contentService.DeleteTc_money_contentById(id);
        }
        /// <summary>
        /// 修改Tc_money_content
        /// </summary>
        /// <param name="tc_money_content"></param>
        public static int ModifyTc_money_content(Tc_money_content tc_money_content)
        {
            // The update also returns the service's int unchanged, with no checks first.
            return Tc_money_contentService.ModifyTc_money_content(tc_money_content);
        }
        /// <summary>
        /// 取所有Tc_money_content
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_money_content> GetAllTc_money_contents()
         {
             return Tc_money_contentService.GetAllTc_money_contents();
         }
        /// <summary>
        /// 通过id获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Tc_money_content GetTc_money_contentById(int id)
        {
            // What comes back for an unknown id is up to the service.
            return Tc_money_contentService.GetTc_money_contentById(id);
        }
        #endregion
    }
}
