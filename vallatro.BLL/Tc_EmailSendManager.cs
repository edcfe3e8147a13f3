/*
 * Passes email-send record operations straight to Tc_EmailSendService and adds two lookups of
 * automatically sent mail for the current year. Both lookups follow one pattern. They join the
 * given addresses into one string, then run raw SQL that filters by an auto-send type and by a
 * send year equal to the database server's current year. They also require the joined string to
 * appear inside the mail column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_EmailSend的逻辑类
    /// </summary>
    public static class Tc_EmailSendManager
    {
        #region Tc_EmailSend
        /// <summary>
        /// 添加Tc_EmailSend对象
        /// </summary>
        /// <param name="Tc_EmailSend">Tc_EmailSend对象</param>
        public static Tc_EmailSend AddTc_EmailSend(Tc_EmailSend tc_EmailSend)
        {
            return Tc_EmailSendService.AddTc_EmailSend(tc_EmailSend);

        }

        /// <summary>
        /// 删除Tc_EmailSend对象
        /// </summary>
        /// <param name="Tc_EmailSend">Tc_EmailSend对象</param>
        public static void DeleteTc_EmailSend(Tc_EmailSend tc_EmailSend)
        {
            Tc_EmailSendService.DeleteTc_EmailSend(tc_EmailSend);
        }

        /// <summary>
        /// 删除Tc_EmailSend对象
        /// </summary>
        /// <param name="iD">Tc_EmailSend.ID</param>
        public static void DeleteTc_EmailSendById(int iD)
        {
            Tc_EmailSendService.DeleteTc_EmailSendByID(iD);
        }
        /// <summary>
        /// 修改Tc_EmailSend对象
        /// </summary>
        /// <param name="Tc_EmailSend">Tc_EmailSend对象</param>
        public static bool ModifyTc_EmailSend(Tc_EmailSend tc_EmailSend)
        {
           // Returns the service's bool unchanged; this layer does not interpret it.
           return Tc_EmailSendService.ModifyTc_EmailSend(tc_EmailSend);
        }

        /// <summary>
        /// 查找所有的Tc_EmailSend对象
        /// </summary>
        public static IList<Tc_EmailSend> GetAllTc_EmailSends()
        {
            return Tc_EmailSendService.GetAllTc_EmailSends();
        }

        /// <summary>
        /// 通过Tc_EmailSend.ID获取Tc_EmailSend对象
        /// </summary>
        /// <param name="iD">Tc_EmailSend.ID</param>
        public static Tc_EmailSend GetTc_EmailSendByID(int iD)
        {
            return Tc_EmailSendService.GetTc_EmailSendByID(iD);
        }
        /// <summary>
        /// 获取当前邮箱的生日自动发送邮件记录
        /// </summary>
        /// <param name="mails"></param>
        /// <returns></returns>
        public static IList<Tc_EmailSend> _GetOldAutoSendsMail(string[] mails)
        {
            try
            {
                // Each address is followed by a semicolon, so {"a@x", "b@y"} becomes "a@x;b@y;".
                // An empty array gives "", which turns the like pattern into '%%' and matches any
                // non-null mail value.
                string mail_ = string.Empty;
                foreach (string m in mails){
                    mail_ += m + ";";
                }
                // The joined string must appear as one run inside mail, in the same order and with
                // the trailing semicolon. Doubling single quotes keeps a quote in an address
                // inside the SQL literal. The year test reads the server clock through getDate().
                string strSql = "select * from tc_EmailSend where  mail_autoType='生日,1' and (DATEPART(YYYY,mail_sendDate)= datepart(YYYY,getDate())) and mail like '%" + mail_.Replace("'", "''") + "%' ";
                return Tc_EmailSendService.GetTc_EmailSendsBySql(strSql);
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }
        /// <summary>
        /// 获取当前邮箱的会员日自动发送邮件记录
        /// </summary>
        /// <param name="mails"></param>
        /// <returns></returns>
        public static IList<Tc_EmailSend> _GetOldAutoSendsMailCard(string[] mails)
        {
            try
            {
                string mail_ = string.Empty;
                foreach (string m in mails)
                {
                    mail_ += m + ";";
                }
                // This works the same as the birthday lookup above except for the auto-type value
                // '会员卡,2'.
                string strSql = "select * from tc_EmailSend where  mail_autoType='会员卡,2' and (DATEPART(YYYY,mail_sendDate)= datepart(YYYY,getDate())) and mail like '%" + mail_.Replace("'", "''") + "%' ";
                return Tc_EmailSendService.GetTc_EmailSendsBySql(strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
