/*
 * Business-layer access to tc_member_leave rows. The add, delete, modify and read methods forward
 * to Tc_member_leaveService. GetAllTc_member_List_ByKh builds a parameterized query for one card
 * number and hands it to the same service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using vallatro.Models;
using vallatro.DAL;
using System.Data.SqlClient;
namespace vallatro.BLL
{
    public static class Tc_member_leaveManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_member_leave
        /// </summary>
        /// <param name="tc_member_leave"></param>
         public static Tc_member_leave AddTc_member_leave(Tc_member_leave tc_member_leave)
         {
             return Tc_member_leaveService.AddTc_member_leave(tc_member_leave);
         }
        /// <summary>
        /// 删除Tc_member_leave
        /// </summary>
        /// <param name="tc_member_leave"></param>
         public static void DeleteTc_member_leave(Tc_member_leave tc_member_leave)
         {
             Tc_member_leaveService.DeleteTc_member_leave(tc_member_leave);
        }

        public static void DeleteTc_member_leaveById(int id)
        {
            // Deletes by id alone; what happens when no row has that id is decided by the service.
            Tc_member_leaveService.DeleteTc_member_leaveById(id);
        }
        
        /// <summary>
        /// 修改Tc_member_leave
        /// </summary>
        /// <param name="tc_member_leave"></param>
         public static bool  ModifyTc_member_leave(Tc_member_leave tc_member_leave)
         {

             // Returns the service's bool for the update; this layer adds no checks of its own.
             return Tc_member_leaveService.ModifyTc_member_leave(tc_member_leave);
        }
        /// <summary>
        /// 取所有Tc_member_leave
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_member_leave> GetAllTc_member_leaves()
         {
             return Tc_member_leaveService.GetAllTc_member_leaves();
         }
        public static Tc_member_leave GetTc_member_leaveById(int id)
        {
            return Tc_member_leaveService.GetTc_member_leaveById(id);
        }
        #endregion

        /// <summary>
        /// 通过卡号KHid查询挂失信息
        /// </summary>
        /// <param name="KH_id"></param>
        /// <returns></returns>
        public static IList<Tc_member_leave> GetAllTc_member_List_ByKh(String KH_id) {
            // AssCardNum must equal KH_id exactly, with no wildcards, so a partial card number
            // finds no rows.
            string SQL = "select * from dbo.tc_member_leave where AssCardNum = @KH_id";
            // KH_id is bound as @KH_id rather than written into the SQL text.
            SqlParameter[] para ={
									new SqlParameter("@KH_id",KH_id),
			                         };
            return Tc_member_leaveService.GetTc_member_leavesBySql(SQL, para);
        
        }
    }
}
