/*
 * Forwards discount-date records to Tc_favdate_infoService, including a lookup of all records for
 * one card. Delete by Favdateid and modify return the service's integer. Add returns an object,
 * and the object-taking delete returns nothing.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_favdate_info的逻辑类
    /// </summary>
    public static class Tc_favdate_infoManager
    {
        #region Tc_favdate_info
        /// <summary>
        /// 根据会员主键查询充值返现优惠信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public static IList<Tc_favdate_info> GetFavDateByCardid(int cardId)
        {
            // This method does no filtering itself; it passes cardId to the service and returns
            // the list it gets back.
            return Tc_favdate_infoService.GetFavDateByCardid(cardId);
        }

        /// <summary>
        /// 添加Tc_favdate_info对象
        /// </summary>
        /// <param name="Tc_favdate_info">Tc_favdate_info对象</param>
        public static Tc_favdate_info AddTc_favdate_info(Tc_favdate_info tc_favdate_info)
        {
            // Returns the object the service hands back.
            return Tc_favdate_infoService.AddTc_favdate_info(tc_favdate_info);

        }

        /// <summary>
        /// 删除Tc_favdate_info对象
        /// </summary>
        /// <param name="Tc_favdate_info">Tc_favdate_info对象</param>
        public static void DeleteTc_favdate_info(Tc_favdate_info tc_favdate_info)
        {
            // Unlike the delete by key below, this returns nothing.
            Tc_favdate_infoService.DeleteTc_favdate_info(tc_favdate_info);
        }

        /// <summary>
        /// 删除Tc_favdate_info对象
        /// </summary>
        /// <param name="favdateid">Tc_favdate_info.Favdateid</param>
        public static int DeleteTc_favdate_infoById(int favdateid)
        {
            // Returns the service's integer for the delete by Favdateid.
            return Tc_favdate_infoService.DeleteTc_favdate_infoByFavdateid(favdateid);
        }

        /// <summary>
        /// 修改Tc_favdate_info对象
        /// </summary>
        /// <param name="Tc_favdate_info">Tc_favdate_info对象</param>
        public static int ModifyTc_favdate_info(Tc_favdate_info tc_favdate_info)
        {
            // Returns the service's integer for the update, unchanged.
            return Tc_favdate_infoService.ModifyTc_favdate_info(tc_favdate_info);
        }

        /// <summary>
        /// 查找所有的Tc_favdate_info对象
        /// </summary>
        public static IList<Tc_favdate_info> GetAllTc_favdate_infos()
        {
            // Returns every record from the service, unfiltered.
            return Tc_favdate_infoService.GetAllTc_favdate_infos();
        }

        /// <summary>
        /// 通过Tc_favdate_info.Favdateid获取Tc_favdate_info对象
        /// </summary>
        /// <param name="favdateid">Tc_favdate_info.Favdateid</param>
        public static Tc_favdate_info GetTc_favdate_infoByFavdateid(int favdateid)
        {
            // Forwards Favdateid unchanged to the service lookup.
            return Tc_favdate_infoService.GetTc_favdate_infoByFavdateid(favdateid);
        }
        #endregion
    }
}
