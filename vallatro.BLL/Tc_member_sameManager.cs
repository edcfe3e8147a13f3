/*
 * Business-layer access to Tc_member_same records. Lookups are keyed mostly by cardinfoid, while
 * single-row reads and the sameid delete take a shopid as well. Every method forwards its
 * arguments to the Tc_member_sameService method of the same purpose and returns its result, if it
 * has one, building no SQL here.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;
namespace vallatro.BLL
{
    public static class Tc_member_sameManager
    {
        #region 查询禁止 ,原价 折扣价
        public static IList<Tc_member_same> GetProjectJinzhi(int cardinfoid)
        {
            // GetProjectJinzhi, GetProjectNum and GetProjectName return lists for one cardinfoid.
            // GetProjectzhePrice and GetProjectZhekou return a single Tc_member_same.
            return Tc_member_sameService.GetProjectJinzhi(cardinfoid);
        }

        public static Tc_member_same GetProjectzhePrice(int cardinfoid)
        {
            return Tc_member_sameService.GetProjectzhePrice(cardinfoid);
        }
        public static Tc_member_same GetProjectZhekou(int cardinfoid)
        {
            return Tc_member_sameService.GetProjectZhekou(cardinfoid);
        }
        #endregion

        public static IList<Tc_member_same> GetProjectNum(int cardinfoid)
        {
            return Tc_member_sameService.GetProjectNum(cardinfoid);
        }
        public static IList<Tc_member_same> GetProjectName(int cardinfoid)
        {
            return Tc_member_sameService.GetProjectName(cardinfoid);
        }
        /// <summary>
        /// 根据货品编码获取所有信息
        /// </summary>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public static IList<Tc_member_same> GetBygood(string cardid)
        {
            // GetBygood and GetByType share the same summary and a string cardid argument but call
            // different service methods, so they are not interchangeable.
            return Tc_member_sameService.GetBygood(cardid);

        }
        /// <summary>
        /// 根据货品编码获取所有信息
        /// </summary>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public static IList<Tc_member_same> GetByType(string cardid)
        {
            return Tc_member_sameService.GetByType(cardid);

        }

        #region 增删查改
        /// <summary>
        /// 增加Tc_member_same
        /// </summary>
        /// <param name="tc_member_same"></param>
        public static Tc_member_same AddTc_member_same(Tc_member_same tc_member_same)
        {
            return Tc_member_sameService.AddTc_member_same(tc_member_same);
        }
        /// <summary>
        /// 删除Tc_member_same
        /// </summary>
        /// <param name="tc_member_same"></param>
        public static void DeleteTc_member_same(Tc_member_same tc_member_same)
        {
            Tc_member_sameService.DeleteTc_member_same(tc_member_same);
        }
        /// <summary>
        /// 删除Tc_member_same
        /// </summary>
        /// <param name="sameid"></param>
        public static int DeleteTc_member_sameById(int sameid,int shopid)
        {
            // The shopid is passed along with the sameid, and the service's int result is returned
            // unchanged.
            return Tc_member_sameService.DeleteTc_member_sameBySameid(sameid, shopid);
        }
        /// <summary>
        /// 删除Tc_member_same
        /// </summary>
        /// <param name="cardinfoid"></param>
        public static int DeleteTc_member_sameByCardinfoid(int cardinfoid, int shopid)
        {
            // Both cardinfoid and shopid reach the service, and its int result is returned
            // unchanged.
            return Tc_member_sameService.DeleteTc_member_sameByCardinfoid(cardinfoid,shopid);
        }

        /// <summary>
        /// 修改Tc_member_same
        /// </summary>
        /// <param name="tc_member_same"></param>
        public static int ModifyTc_member_same(Tc_member_same tc_member_same)
        {
            // Returns the service's int result unchanged; nothing is checked before the update.
            return Tc_member_sameService.ModifyTc_member_same(tc_member_same);
        }
        /// <summary>
        /// 取所有Tc_member_same
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_member_same> GetAllTc_member_sames()
        {
            return Tc_member_sameService.GetAllTc_member_sames();
        }
        /// <summary>
        /// 通过sameid获取
        /// </summary>
        /// <param name="sameid"></param>
        /// <returns></returns>
        public static Tc_member_same GetTc_member_sameBySameid(int sameid, int shopid)
        {
            // As with the sameid delete, shopid travels with sameid into the lookup.
            return Tc_member_sameService.GetTc_member_sameBySameid(sameid, shopid);
        }
        #endregion
    }
}
