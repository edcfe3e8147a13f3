/*
 * Passes calls for user info records to DAL.Tc_users_infoService. Besides plain CRUD, it offers
 * lookups by permission, shop, employee number and uid, two calls that change online state by
 * login name, and a query that runs SQL text supplied by the caller. Every method is one DAL call
 * and keeps nothing between calls. Online state is changed only by updatestate and Modifystate, so
 * code that reads it depends on those calls having run.
 */
using System.Collections.Generic;
using System.Data;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_infoManager 的摘要说明
    /// </summary>
    public static class Tc_users_infoManager
    {
        //根据权限
        public static DataTable GetByAuthId(int shopId, int authId)
        {
            //根据权限 1全查 2本组查询  3 只有自己
            return DAL.Tc_users_infoService.GetByAuthId(shopId, authId);
        }
        /// <summary>
        /// 退出时修改状态为离线
        /// </summary>
        /// <param name="loginname"></param>
        public static void updatestate(string loginname)
        {
            // Uses the login name, not uId, to pick the row whose state is changed.
            DAL.Tc_users_infoService.updatestate(loginname);
        }
        //修改状态为在线
        public static void Modifystate(string loginname)
        {
            // Takes the same login name key as updatestate. The two calls are separate, so the
            // caller chooses which state to apply.
            DAL.Tc_users_infoService.Modifystate(loginname);
        }
        //查询在线的人名
        public static Tc_users_info GetTC_usersLoginnamebySate(string loginname)
        {
            return DAL.Tc_users_infoService.GetTC_usersLoginnamebySate(loginname);
        }
        /// <summary>
        /// 按组查询
        /// </summary>
        /// <param name="shopid"></param>
        /// <returns></returns> 
        public static IList<Tc_users_info> GetTC_users_infoByName(int shopid)
        {
            // Despite the name, the only argument is shopid, so the lookup is by shop and not by
            // person name.
            return DAL.Tc_users_infoService.GetTC_users_infoByName(shopid);
        }
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="shopName"></param>
        /// <param name="empNo"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static DataTable GetBySome(string shopName, string empNo, string year, string month)
        {
            return DAL.Tc_users_infoService.GetBySome(shopName, empNo, year, month);
        }
        public static Tc_users_info GetTc_users_infoByuid(int uid)
        {
            // Calls the DAL's GetTc_users_infoByuid, which is a different DAL method from
            // GetTc_users_infoByUId used further down. Changing one of them does not change the
            // other.
            return DAL.Tc_users_infoService.GetTc_users_infoByuid(uid);
        }
        /// <summary>
        /// 按条件修改
        /// </summary>
        /// <returns></returns>
        public static void ModifySome(Tc_users_info tc_users_info)
        {
            DAL.Tc_users_infoService.ModifySome(tc_users_info);
        }
        public static Tc_users_info GetEmpNoByName(string empNo)
        {
            // Despite the name, this looks up by employee number through the DAL's
            // GetTc_users_infoByempno, and not by name.
            return DAL.Tc_users_infoService.GetTc_users_infoByempno(empNo);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_info"></param>
        /// <returns></returns>
        public static Tc_users_info AddTc_users_info(Tc_users_info tc_users_info)
        {
            return DAL.Tc_users_infoService.AddTc_users_info(tc_users_info);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_info"></param>
        /// <returns></returns>
        public static void DeleteTc_users_info(Tc_users_info tc_users_info)
        {
            DAL.Tc_users_infoService.DeleteTc_users_info(tc_users_info);
        }
        public static void DeleteTc_users_infoById(int uId)
        {
            DAL.Tc_users_infoService.DeleteTc_users_infoByUId(uId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_info"></param>
        /// <returns></returns>
        public static void ModifyTc_users_info(Tc_users_info tc_users_info)
        {
            DAL.Tc_users_infoService.ModifyTc_users_info(tc_users_info);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_info> GetAllTc_users_infos(int shopId)
        {
            // Although the summary says "all", shopId is passed to the DAL, so the result depends
            // on that argument.
            return DAL.Tc_users_infoService.GetAllTc_users_infos(shopId);
        }
        /// <summary>
        /// 按uId查询
        /// </summary>
        /// <param name="uId"></param>
        /// <returns></returns>
        public static Tc_users_info GetTc_users_infoByUId(int uId)
        {
            return DAL.Tc_users_infoService.GetTc_users_infoByUId(uId);
        }
        /// <summary>
        /// 按SQL查询
        /// </summary>
        /// <param name="safeSql"></param>
        /// <returns></returns>
        public static IList<Tc_users_info> GetTc_users_infosBySql(string safeSql)
        {
            // The SQL text goes to the DAL exactly as received. This layer does not inspect,
            // parameterize or change it.
            return DAL.Tc_users_infoService.GetTc_users_infosBySql(safeSql);
        }
    }
}
