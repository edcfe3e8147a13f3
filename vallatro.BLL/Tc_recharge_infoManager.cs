/*
 * Forwards Tc_recharge_info operations to vallatro.DAL.Tc_recharge_infoService, with one call per
 * static method. Besides add, delete, modify and fetch, it offers a date-range query for a shop
 * that returns a DataTable and a lookup by card index string. GetSql_Sqlparameter returns SQL text
 * and fills a parameter array for a record; this layer only passes that call through.
 * System.Data.SqlClient is imported for the SqlParameter type in its signature.
 */
using System.Collections.Generic;
using vallatro.Models;
using System.Data.SqlClient;
using System.Data;

namespace vallatro.BLL
{
    public static class Tc_recharge_infoManager
    {
        #region Tc_recharge_infoManager.GetEntity
        /// <summary>
        /// 根据门店id、开始日期、结束日期筛选得到一段时间内的记录
        /// </summary>
        /// <param name="shopId">门店Id</param>
        /// <param name="recStart">开始日期</param>
        /// <param name="recEnd">结束日期</param>
        public static DataTable GetBySome(int shopId, System.DateTime recStart, System.DateTime recEnd)
        {
            // The DateTime values are passed as given; whether the end bound is inclusive is
            // decided in the DAL.
            return DAL.Tc_recharge_infoService.GetBySome(shopId, recStart, recEnd);
        }
        #endregion

        #region Tc_recharge_infoManager.GetEntity
        /// <summary>
        /// 根据卡索引ID获取充值记录
        /// </summary>
        /// <param name="cardIndex">卡索引ID</param>
        public static IList<Tc_recharge_info> GetByCardIndex(string cardIndex)
        {
            // cardIndex is a string here, so leading zeros or letters in the index reach the DAL
            // intact.
            return vallatro.DAL.Tc_recharge_infoService.GetByCardIndex(cardIndex);
        }
        #endregion

        #region Tc_recharge_infoManager.Add
        public static Tc_recharge_info AddTc_recharge_info(Tc_recharge_info tc_recharge_info)
        {
            return vallatro.DAL.Tc_recharge_infoService.AddTc_recharge_info(tc_recharge_info);
        }
        #endregion

        #region Tc_recharge_infoManager.GetEntity
        /// <summary>
        /// Because para is passed by ref, any array the DAL assigns to it replaces the caller's
        /// variable, so callers should read the parameters from their own variable after the call;
        /// the returned string is the DAL's.
        /// </summary>
        public static string GetSql_Sqlparameter(Tc_recharge_info tc_recharge_info, ref SqlParameter[] para)
        {
            return vallatro.DAL.Tc_recharge_infoService.GetSql_Sqlparameter(tc_recharge_info, ref para);
        }

        #endregion

        #region Tc_recharge_infoManager.Del
        public static void DeleteTc_recharge_info(Tc_recharge_info tc_recharge_info)
        {
            vallatro.DAL.Tc_recharge_infoService.DeleteTc_recharge_info(tc_recharge_info);
        }
        public static void DeleteTc_recharge_infoById(int reId)
        {
            // Deletes by reId, the same key that GetTc_recharge_infoByReId reads.
            vallatro.DAL.Tc_recharge_infoService.DeleteTc_recharge_infoByReId(reId);
        }
        #endregion

        #region Tc_recharge_infoManager.Modify
        public static void ModifyTc_recharge_info(Tc_recharge_info tc_recharge_info)
        {
            vallatro.DAL.Tc_recharge_infoService.ModifyTc_recharge_info(tc_recharge_info);
        }
        #endregion

        #region Tc_recharge_infoManager.GetEntity
        public static IList<Tc_recharge_info> GetAllTc_recharge_infos()
        {
            return vallatro.DAL.Tc_recharge_infoService.GetAllTc_recharge_infos();
        }

        public static Tc_recharge_info GetTc_recharge_infoByReId(int reId)
        {
            return vallatro.DAL.Tc_recharge_infoService.GetTc_recharge_infoByReId(reId);
        }
        #endregion
    }
}
