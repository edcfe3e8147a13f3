/*
 * Passes calls for check records straight through to the data layer. Each public method makes one
 * call to the matching method in DAL.Tc_users_checkService and returns its result, or returns
 * nothing for the void methods. Nothing is stored here, and no argument is checked or altered, so
 * validation and the handling of missing rows belong to the DAL. The methods share no state and
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_users_checkManager
    {
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="name"></param>
        /// <param name="empNo"></param>
        /// <param name="state"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="shopName"></param>
        /// <returns></returns>
        public static DataTable GetBySome(string name, string empNo, string state, DateTime startTime, DateTime endTime, string shopName)
        {
            // The six filters go to the DAL in the order they arrive. startTime and endTime are
            // DateTime values, so they always carry a value; only the four string filters can be
            // null.
            return DAL.Tc_users_checkService.GetBySome(name, empNo, state, startTime, endTime, shopName);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_check"></param>
        /// <returns></returns>
        public static Tc_users_check AddTc_users_check(Tc_users_check tc_users_check)
        {
            return DAL.Tc_users_checkService.AddTc_users_check(tc_users_check);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_check"></param>
        /// <returns></returns>
        public static void DeleteTc_users_check(Tc_users_check tc_users_check)
        {
            DAL.Tc_users_checkService.DeleteTc_users_check(tc_users_check);
        }
        /// <summary>
        /// Deletes by key alone, so the caller does not need a loaded entity. Despite the shorter
        /// name, it calls the DAL's DeleteTc_users_checkByCkId.
        /// </summary>
        public static void DeleteTc_users_checkById(int ckId)
        {
            DAL.Tc_users_checkService.DeleteTc_users_checkByCkId(ckId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_check"></param>
        /// <returns></returns>
        public static void ModifyTc_users_check(Tc_users_check tc_users_check)
        {
            DAL.Tc_users_checkService.ModifyTc_users_check(tc_users_check);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_check> GetAllTc_users_checks()
        {
            return DAL.Tc_users_checkService.GetAllTc_users_checks();
        }
        /// <summary>
        /// 按ckId查询
        /// </summary>
        /// <param name="ckId"></param>
        /// <returns></returns>
        public static Tc_users_check GetTc_users_checkByCkId(int ckId)
        {
            // Returns whatever the DAL gives back for this ckId, so the DAL decides what a lookup
            // with no match returns.
            return DAL.Tc_users_checkService.GetTc_users_checkByCkId(ckId);
        }
    }
}
