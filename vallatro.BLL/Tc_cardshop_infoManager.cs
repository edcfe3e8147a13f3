/*
 * Handles Tc_cardshop_info records. The CRUD methods forward unchanged to Tc_cardshop_infoService.
 * GetcardShopName builds its own parameterized query that lists every row whose cardinfoid equals
 * a given card type id. This layer keeps no state, so the methods can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_cardshop_infoManager 的摘要说明
    /// </summary>
    public static class Tc_cardshop_infoManager
    {
       /// <summary>
        /// 根据会员卡类型角色会员卡所属门店
        /// </summary>
        /// <param name="cardinfoid">会员卡类型ID</param>
        /// <returns></returns>
        public static IList<Tc_cardshop_info> GetcardShopName(int cardinfoid)
        {
            // The card type id is bound through @cardinfoid rather than joined into the text, so
            // its value never becomes SQL; "*from" without a space is still valid T-SQL.
            string _sql = @"select *from tc_cardshop_info where cardinfoid=@cardinfoid";
            // The parameter name must match the placeholder in _sql exactly, or the query fails
            // with an undeclared variable.
            System.Data.SqlClient.SqlParameter[] pars = new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("@cardinfoid",cardinfoid)
            };
            // Returns the matching rows as Tc_cardshop_info objects, possibly none; nothing is
            // reduced to shop names here.
            return Tc_cardshop_infoService.GetTc_cardshop_infosBySql(_sql, pars);
        }
        /// <summary>
        /// 添加一个Tc_cardshop_info对象
        /// </summary>
        /// <param name="tc_cardshop_info">Tc_cardshop_info对象</param>
        public static Tc_cardshop_info AddTc_cardshop_info(Tc_cardshop_info tc_cardshop_info)
        {
            // Returns the object the service gives back after the insert.
            return Tc_cardshop_infoService.AddTc_cardshop_info(tc_cardshop_info);
        }

        /// <summary>
        /// 删除一个Tc_cardshop_info对象
        /// </summary>
        /// <param name="tc_cardshop_info">Tc_cardshop_info对象</param>
        public static void DeleteTc_cardshop_info(Tc_cardshop_info tc_cardshop_info)
        {
            Tc_cardshop_infoService.DeleteTc_cardshop_info(tc_cardshop_info);
        }

        /// <summary>
        /// 删除一个Tc_cardshop_info对象
        /// </summary>
        /// <param name="cardshopid">Tc_cardshop_info对象的Id</param>
        public static void DeleteTc_cardshop_infoById(int cardshopid)
        {
            // Delete by cardshopid alone, without loading the object first.
            Tc_cardshop_infoService.DeleteTc_cardshop_infoByCardshopid(cardshopid);
        }

        /// <summary>
        /// 更新一个Tc_cardshop_info对象
        /// </summary>
        /// <param name="tc_cardshop_info">更新的Tc_cardshop_info对象</param>
        public static void ModifyTc_cardshop_info(Tc_cardshop_info tc_cardshop_info)
        {
            Tc_cardshop_infoService.ModifyTc_cardshop_info(tc_cardshop_info);
        }

        /// <summary>
        /// 获取所有一个Tc_cardshop_info对象集合
        /// </summary>
        /// <returns>Tc_cardshop_info对象集合</returns>
        public static IList<Tc_cardshop_info> GetAllTc_cardshop_infos()
        {
            return Tc_cardshop_infoService.GetAllTc_cardshop_infos();
        }

        /// <summary>
        /// 获取一个Tc_cardshop_info对象
        /// </summary>
        /// <param name="cardshopid">Tc_cardshop_info对象的Id</param>
        /// <returns>一个Tc_cardshop_info对象</returns>
        public static Tc_cardshop_info GetTc_cardshop_infoByCardshopid(int cardshopid)
        {
            return Tc_cardshop_infoService.GetTc_cardshop_infoByCardshopid(cardshopid);
        }
    }
}
