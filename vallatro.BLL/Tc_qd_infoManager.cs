/*
 * Business-layer access to Tc_qd_info records; each static method makes one call to
 * vallatro.DAL.Tc_qd_infoService with the same arguments. Records can be looked up by qdid or by
 * user id as typed objects. The by-shop lookup instead returns a DataTable, hence the System.Data
 * import. No state is held and no checks are made here.
 */
using System.Collections.Generic;
using vallatro.Models;
using System.Data;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_qd_infoManager
    /// 20130619
    /// </summary>
    public static class Tc_qd_infoManager
    {
        /// <summary>
        /// Returns the full list with no filter; it sits outside the region blocks but forwards
        /// like the rest.
        /// </summary>
        public static IList<Tc_qd_info> GetAllTc_qd_infos()
        {
            return vallatro.DAL.Tc_qd_infoService.GetAllTc_qd_infos();
        }

        #region Tc_qd_infoManager.Add
        /// <summary>
        /// 新增钱柜
        /// </summary>
        /// <param name="tc_qd_info">钱柜对象</param>
        public static Tc_qd_info AddTc_qd_info(Tc_qd_info tc_qd_info)
        {
            return vallatro.DAL.Tc_qd_infoService.AddTc_qd_info(tc_qd_info);
        }
        #endregion

        #region Tc_qd_infoManager.Del
        /// <summary>
        /// 删除钱柜
        /// </summary>
        /// <param name="tc_qd_info">钱柜对象</param>
        public static void DeleteTc_qd_info(Tc_qd_info tc_qd_info)
        {
            vallatro.DAL.Tc_qd_infoService.DeleteTc_qd_info(tc_qd_info);
        }
        /// <summary>
        /// 根据钱柜id删除钱柜
        /// </summary>
        /// <param name="qdid">钱柜id</param>
        public static void DeleteTc_qd_infoById(int qdid)
        {
            vallatro.DAL.Tc_qd_infoService.DeleteTc_qd_infoByQdid(qdid);
        }
        #endregion

        #region Tc_qd_infoManager.Modify
        /// <summary>
        /// Returns nothing, so callers cannot tell from this call whether a row changed.
        /// </summary>
        public static void ModifyTc_qd_info(Tc_qd_info tc_qd_info)
        {
            vallatro.DAL.Tc_qd_infoService.ModifyTc_qd_info(tc_qd_info);
        }
        #endregion

        #region Tc_qd_infoManager.GetEntity
        /// <summary>
        /// 根据钱柜id获取钱柜对象
        /// </summary>
        /// <param name="qdid">钱柜id</param>
        public static Tc_qd_info GetTc_qd_infoByQdid(int qdid)
        {
            return vallatro.DAL.Tc_qd_infoService.GetTc_qd_infoByQdid(qdid);
        }
        /// <summary>
        /// 根据门店id获取钱柜对象
        /// </summary>
        /// <param name="shopid">门店id</param>
        public static DataTable GetTc_qd_infoByShopID(int shopid)
        {
            // The DataTable is returned exactly as the DAL produced it.
            return vallatro.DAL.Tc_qd_infoService.GetTc_qd_infoByShopID(shopid);
        }
        /// <summary>
        /// 根据钱柜用户id获取钱柜对象
        /// </summary>
        public static Tc_qd_info GetTc_qd_infoByUserID(int userID)
        {
            // The shorter DAL prefix compiles because the class is inside namespace vallatro.BLL,
            // so DAL resolves to vallatro.DAL, the same service the other methods call.
            return DAL.Tc_qd_infoService.GetTc_qd_infoByUserID(userID);
        }
        #endregion
    }
}
