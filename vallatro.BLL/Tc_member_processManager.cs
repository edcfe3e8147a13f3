/*
 * Business-layer wrapper for tc_member_process records. Each of the six methods forwards its
 * argument to the matching Tc_member_processService call and returns that call's result, if it has
 * one. There are no checks, caching or SQL here, so validation and error behaviour come entirely
 * from the service.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;
using System.Data.SqlClient;
namespace vallatro.BLL
{
    public static class Tc_member_processManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_member_process
        /// </summary>
        /// <param name="tc_member_process"></param>
         public static Tc_member_process AddTc_member_process(Tc_member_process tc_member_process)
         {
             // The return value is whatever the service gives back after the insert.
             return Tc_member_processService.AddTc_member_process(tc_member_process);
         }
        /// <summary>
        /// 删除Tc_member_process
        /// </summary>
        /// <param name="tc_member_process"></param>
         public static void DeleteTc_member_process(Tc_member_process tc_member_process)
         {
             Tc_member_processService.DeleteTc_member_process(tc_member_process);
        }
        /// <summary>
        /// 删除Tc_member_process
        /// </summary>
        /// <param name="id"></param>
        public static void DeleteTc_member_processById(int id)
        {
            // Deletes by id alone; the service decides what happens when no row has that id.
            Tc_member_processService.DeleteTc_member_processById(id);
        }
        /// <summary>
        /// 修改Tc_member_process
        /// </summary>
        /// <param name="tc_member_process"></param>
        public static void ModifyTc_member_process(Tc_member_process tc_member_process)
         {
             // This method returns nothing, so the outcome reaches the caller only if the service
             // throws.
             Tc_member_processService.ModifyTc_member_process(tc_member_process);
        }
        /// <summary>
        /// 取所有Tc_member_process
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_member_process> GetAllTc_member_processes()
         {
             return Tc_member_processService.GetAllTc_member_processes();
         }
        /// <summary>
        /// 通过id获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Tc_member_process GetTc_member_processById(int id)
        {
            // The lookup result for an unknown id, whether null or otherwise, is the service's
            // choice.
            return Tc_member_processService.GetTc_member_processById(id);
        }
        #endregion
    }
}
