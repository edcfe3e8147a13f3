using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;
using System.Data.SqlClient;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_pushManager 的摘要说明
    /// </summary>
    public static class Tc_users_pushManager
    {
        /// <summary>
        /// 查询提成金额
        /// </summary>
        /// <param name="empNo"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static double GetBySome(string empNo,string year,string month)
        {
            // year and month stay strings and are not parsed or range-checked here. The double
            // comes straight from the DAL.
            return DAL.Tc_users_pushService.GetBySome(empNo,year,month);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_push"></param>
        /// <returns></returns>
        public static Tc_users_push AddTc_users_push(Tc_users_push tc_users_push)
        {
            // Forwards the entity unchanged; the result is whatever the DAL returns.
            return DAL.Tc_users_pushService.AddTc_users_push(tc_users_push);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_push"></param>
        /// <returns></returns>
        public static void DeleteTc_users_push(Tc_users_push tc_users_push)
        {
            DAL.Tc_users_pushService.DeleteTc_users_push(tc_users_push);
        }
        public static void DeleteTc_users_pushById(int pushId)
        {
            // Deletes by pushId alone, without loading the record first.
            DAL.Tc_users_pushService.DeleteTc_users_pushByPushId(pushId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_push"></param>
        /// <returns></returns>
        public static void ModifyTc_users_push(Tc_users_push tc_users_push)
        {
            DAL.Tc_users_pushService.ModifyTc_users_push(tc_users_push);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_push> GetAllTc_users_pushes()
        {
            return DAL.Tc_users_pushService.GetAllTc_users_pushes();
        }
        /// <summary>
        /// 按pushId查询
        /// </summary>
        /// <param name="pushId"></param>
        /// <returns></returns>
        public static Tc_users_push GetTc_users_pushByPushId(int pushId)
        {
            return DAL.Tc_users_pushService.GetTc_users_pushByPushId(pushId);
        }

        /// <summary>
        /// *******************动态模糊查询支持*******************
        /// </summary>
        /// <param name="tc_users_push"></param>
        /// <param name="par"></param>
        /// <returns></returns>
        public static string GetSql_par(Tc_users_push tc_users_push, ref SqlParameter[] par)
        {
            // par is passed by ref, so the DAL can assign a new array to it. Read par only after
            // this call, and use it together with the returned string.
            return DAL.Tc_users_pushService.GetSql_par(tc_users_push, ref par);
        }
    }
}
