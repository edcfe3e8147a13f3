/*
 * Manages Tc_autoSendMsg records through static calls to Tc_autoSendMsgService. It also builds two
 * queries of its own as raw SQL. One joins members to their send records for the current year; the
 * other fetches an enabled entry by name. Both raw-SQL methods rethrow any exception unchanged, so
 * database errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_autoSendMsgManager 的摘要说明
    /// </summary>
    public static class Tc_autoSendMsgManager
    {
        /// <summary>
        /// 添加一个Tc_autoSendMsg对象
        /// </summary>
        /// <param name="tc_autoSendMsg">Tc_autoSendMsg对象</param>
        public static Tc_autoSendMsg AddTc_autoSendMsg(Tc_autoSendMsg tc_autoSendMsg)
        {
            return Tc_autoSendMsgService.AddTc_autoSendMsg(tc_autoSendMsg);
        }

        /// <summary>
        /// 删除一个Tc_autoSendMsg对象
        /// </summary>
        /// <param name="tc_autoSendMsg">Tc_autoSendMsg对象</param>
        public static void DeleteTc_autoSendMsg(Tc_autoSendMsg tc_autoSendMsg)
        {
            Tc_autoSendMsgService.DeleteTc_autoSendMsg(tc_autoSendMsg);
        }

        /// <summary>
        /// 删除一个Tc_autoSendMsg对象
        /// </summary>
        /// <param name="as_ID">Tc_autoSendMsg对象的Id</param>
        public static void DeleteTc_autoSendMsgById(int as_ID)
        {
            Tc_autoSendMsgService.DeleteTc_autoSendMsgByAs_ID(as_ID);
        }

        /// <summary>
        /// 更新一个Tc_autoSendMsg对象
        /// </summary>
        /// <param name="tc_autoSendMsg">更新的Tc_autoSendMsg对象</param>
        public static bool ModifyTc_autoSendMsg(Tc_autoSendMsg tc_autoSendMsg)
        {
            // Unlike most modify methods in this layer, it returns the service's bool, which
            // callers can check.
            return Tc_autoSendMsgService.ModifyTc_autoSendMsg(tc_autoSendMsg);
        }

        /// <summary>
        /// 获取所有一个Tc_autoSendMsg对象集合
        /// </summary>
        /// <returns>Tc_autoSendMsg对象集合</returns>
        public static IList<Tc_autoSendMsg> GetAllTc_autoSendMsgs()
        {
            return Tc_autoSendMsgService.GetAllTc_autoSendMsgs();
        }

        /// <summary>
        /// 获取一个Tc_autoSendMsg对象
        /// </summary>
        /// <param name="as_ID">Tc_autoSendMsg对象的Id</param>
        /// <returns>一个Tc_autoSendMsg对象</returns>
        public static Tc_autoSendMsg GetTc_autoSendMsgByAs_ID(int as_ID)
        {
            return Tc_autoSendMsgService.GetTc_autoSendMsgByAs_ID(as_ID);
        }
        /// <summary>
        /// 获取所有短信
        /// </summary>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable _GetAllMembersMsg()
        {
            try
            {
                // The left join keeps members with no send rows, whose SendDate is null. A member
                // whose send rows all date from earlier years is dropped, because each of those
                // rows fails both tests. The current year comes from the database server clock
                // through getDate.
                string sql = "select * from tc_member_info m left join tc_mobileSend ms on m.Phone=ms.mobile where (DATEPART(YYYY, ms.SendDate)= datepart(YYYY,getDate()) or ms.SendDate is null) ";
                return DAL.DBHelper.GetDataSet(sql);
            }
            catch (Exception)
            {
                
                // Rethrows with the original stack trace; the catch adds no handling of its own.
                throw;
            }
        }
        /// <summary>
        /// 根据短信节日名称获取对象
        /// </summary>
        /// <param name="_name"></param>
        /// <returns></returns>
        public static Tc_autoSendMsg _GetAutoSendMsgsEnableByName(string _name)
        {
            try
            {
                // Single quotes are doubled so the name stays one SQL literal; for example, New
                // Year's becomes 'New Year''s'. A null name is treated as empty, and only rows
                // with as_isEnable=1 can match.
                string sql = "select * from tc_autoSendMsg where as_isEnable=1 and as_name ='" + (_name ?? "").Replace("'", "''") + "'";
                // Returns null when nothing matches; with several matches it takes the first row
                // returned, and the query has no ORDER BY.
                return Tc_autoSendMsgService.GetTc_autoSendMsgsBySql(sql).FirstOrDefault();
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        
    }
}
