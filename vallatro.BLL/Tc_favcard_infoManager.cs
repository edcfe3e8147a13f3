/*
 * Handles card-discount link records. One method builds a parameterised query for all links of a
 * card and runs it through the service's SQL query method. The rest forward to
 * Tc_favcard_infoService one to one. Delete by Favcardid and modify return the service's integer,
 * and add returns an object.
 */
using System.Collections.Generic;
using System.Linq;
using vallatro.Models;
using vallatro.DAL;
using System.Data.SqlClient;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_favcard_info的逻辑类
    /// </summary>
    public static class Tc_favcard_infoManager
    {
        #region Tc_favcard_info
        /// <summary>
        /// 根据卡信息主键查询会员卡优惠关联信息
        /// </summary>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public static IList<Tc_favcard_info> GetFavCardByCardId(int cardId)
        {
            // The card id is bound through @cardinfoid rather than placed into the text. The query
            // selects every link row whose cardinfoid equals it, so for a card with no links the
            // result is whatever the service returns for zero rows.
            string sql = "select *from tc_favcard_info where cardinfoid=@cardinfoid";
            return Tc_favcard_infoService.GetTc_favcard_infosBySql(sql,new SqlParameter[]{new SqlParameter("@cardinfoid",cardId)});
        }
        /// <summary>
        /// 添加Tc_favcard_info对象
        /// </summary>
        /// <param name="Tc_favcard_info">Tc_favcard_info对象</param>
        public static Tc_favcard_info AddTc_favcard_info(Tc_favcard_info tc_favcard_info)
        {
            // Returns the object the service hands back.
            return Tc_favcard_infoService.AddTc_favcard_info(tc_favcard_info);

        }

        /// <summary>
        /// 删除Tc_favcard_info对象
        /// </summary>
        /// <param name="Tc_favcard_info">Tc_favcard_info对象</param>
        public static void DeleteTc_favcard_info(Tc_favcard_info tc_favcard_info)
        {
            Tc_favcard_infoService.DeleteTc_favcard_info(tc_favcard_info);
        }

        /// <summary>
        /// 删除Tc_favcard_info对象
        /// </summary>
        /// <param name="favcardid">Tc_favcard_info.Favcardid</param>
        public static int DeleteTc_favcard_infoById(int favcardid)
        {
            // Returns the service's integer for the delete by Favcardid.
            return Tc_favcard_infoService.DeleteTc_favcard_infoByFavcardid(favcardid);
        }

        /// <summary>
        /// 修改Tc_favcard_info对象
        /// </summary>
        /// <param name="Tc_favcard_info">Tc_favcard_info对象</param>
        public static int ModifyTc_favcard_info(Tc_favcard_info tc_favcard_info)
        {
            // Returns the service's integer for the update, uninterpreted.
            return Tc_favcard_infoService.ModifyTc_favcard_info(tc_favcard_info);
        }

        /// <summary>
        /// 查找所有的Tc_favcard_info对象
        /// </summary>
        public static IList<Tc_favcard_info> GetAllTc_favcard_infos()
        {
            // Returns every link record from the service, unfiltered.
            return Tc_favcard_infoService.GetAllTc_favcard_infos();
        }

        /// <summary>
        /// 通过Tc_favcard_info.Favcardid获取Tc_favcard_info对象
        /// </summary>
        /// <param name="favcardid">Tc_favcard_info.Favcardid</param>
        public static Tc_favcard_info GetTc_favcard_infoByFavcardid(int favcardid)
        {
            // Forwards Favcardid unchanged to the service lookup.
            return Tc_favcard_infoService.GetTc_favcard_infoByFavcardid(favcardid);
        }
        #endregion
    }
}
