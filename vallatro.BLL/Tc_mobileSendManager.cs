/*
 * Business-layer access to Tc_MobileSend records. The add, delete, modify and read methods forward
 * to Tc_MobileSendService. The two _GetOldAutoSends methods list this year's automatic messages of
 * one fixed type for a set of mobile numbers. Both turn the numbers into a quoted IN list and skip
 * the database when no number is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using vallatro.Models;
using vallatro.DAL;
using System.Data.SqlClient;

namespace vallatro.BLL
{
    public static class Tc_MobileSendManager
    {
        #region 增删查改
        /// <summary>
        /// 增加Tc_MobileSend
        /// </summary>
        /// <param name="tc_MobileSend"></param>
         public static Tc_MobileSend AddTc_MobileSend(Tc_MobileSend tc_MobileSend)
         {
             return Tc_MobileSendService.AddTc_MobileSend(tc_MobileSend);
         }
        /// <summary>
        /// 删除Tc_MobileSend
        /// </summary>
        /// <param name="tc_MobileSend"></param>
         public static void DeleteTc_MobileSend(Tc_MobileSend tc_MobileSend)
         {
             Tc_MobileSendService.DeleteTc_MobileSend(tc_MobileSend);
        }
        /// <summary>
        /// 删除Tc_MobileSend
        /// </summary>
        /// <param name="iD"></param>
        public static void DeleteTc_MobileSendById(int iD)
        {
            Tc_MobileSendService.DeleteTc_MobileSendByID(iD);
        }
        /// <summary>
        /// 修改Tc_MobileSend
        /// </summary>
        /// <param name="tc_MobileSend"></param>
        public static bool  ModifyTc_MobileSend(Tc_MobileSend tc_MobileSend)
        {
             return  Tc_MobileSendService.ModifyTc_MobileSend(tc_MobileSend);
        }
        /// <summary>
        /// 取所有Tc_MobileSend
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_MobileSend> GetAllTc_MobileSends()
         {
             return Tc_MobileSendService.GetAllTc_MobileSends();
         }
        /// <summary>
        /// 通过ID获取
        /// </summary>
        /// <param name="iD"></param>
        /// <returns></returns>
        public static Tc_MobileSend GetTc_MobileSendByID(int iD)
        {
            return Tc_MobileSendService.GetTc_MobileSendByID(iD);
        }
        #endregion


        /// <summary>
        /// 根据年份显示生日历史消息
        /// </summary>
        /// <param name="mobiles"></param>
        /// <returns></returns>
        public static IList<Tc_MobileSend> _GetOldAutoSendsBirthDay(string[] mobiles)
        {
            try
            {
                string mobstr=string.Empty;                
                foreach (string item in mobiles)
                {
                    // Each number becomes a quoted literal followed by a comma, with single quotes
                    // doubled and null treated as empty; for example {"138", "a'b"} builds
                    // '138','a''b',. The array itself must not be null, or the foreach throws
                    // NullReferenceException.
                    mobstr+="'"+(item ?? "").Replace("'", "''")+"',";
                }
                // Any non-empty list starts with a quote, so its first comma is past index 0 and
                // the trailing comma gets cut off.
                if(mobstr.IndexOf(',')>0)
                {
                    mobstr = mobstr.Substring(0, mobstr.Length - 1);
                }
                // An empty array leaves mobstr empty. Returning early here avoids sending "in ()",
                // which SQL Server rejects.
                if (mobstr == string.Empty)
                {
                    return new List<Tc_MobileSend>();
                }
                // Only rows of the fixed type '生日,1' are returned, and only those whose SendDate
                // lies in the current calendar year by the database clock.
                string SQL="select * from tc_mobileSend where  msg_autoType='生日,1' and (DATEPART(YYYY,SendDate)= datepart(YYYY,getDate())) and mobile in ("+mobstr+") ";
                return Tc_MobileSendService.GetTc_MobileSendsBySql(SQL);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 会员状态
        /// </summary>
        /// <param name="mobiles"></param>
        /// <returns></returns>
        public static IList<Tc_MobileSend> _GetOldAutoSendsCards(string[] mobiles)
        {
            try
            {
                string mobstr = string.Empty;
                foreach (string item in mobiles)
                {
                    // Builds the same quoted, comma-separated list as the birthday variant, with
                    // the same null and empty handling.
                    mobstr += "'" + (item ?? "").Replace("'", "''") + "',";
                }
                if (mobstr.IndexOf(',') > 0)
                {
                    mobstr = mobstr.Substring(0, mobstr.Length - 1);
                }
                if (mobstr == string.Empty)
                {
                    return new List<Tc_MobileSend>();
                }
                // Identical to the birthday query except for the message type '会员卡,2'.
                string SQL = "select * from tc_mobileSend where  msg_autoType='会员卡,2' and (DATEPART(YYYY,SendDate)= datepart(YYYY,getDate())) and mobile in (" + mobstr + ") ";
                return Tc_MobileSendService.GetTc_MobileSendsBySql(SQL);
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
