/*
 * Handles rp records. Most methods are single-call pass-throughs to DAL.Tc_users_rpService.
 * Get_usersByempNo is the exception: it builds its own query here and runs it through DBHelper.
 * The key-based delete returns the DAL's int, while the entity-based delete returns nothing. No
 * state is shared between methods.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;
using System.Data;
using System.Data.SqlClient;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_rpManager 的摘要说明
    /// </summary>
    public static class Tc_users_rpManager
    {
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static DataTable GetBySome(int uid, string year, string month)
        {
            return DAL.Tc_users_rpService.GetBySome(uid, year, month);
        }
        /// <summary>
        /// Both time and time1 are compared as strings against the first 10 characters of opertime,
        /// so they should be in yyyy-mm-dd form to match.
        /// </summary>
        public static DataTable Get_usersByempNo(string empno, string time,string time1)
        {
            // Style 120 formats opertime as yyyy-mm-dd hh:mi:ss, and nvarchar(10) keeps only the
            // yyyy-mm-dd part. Fixed-width, zero-padded strings compare in date order, so between
            // includes both end days. If time is later than time1, the range is empty and no rows
            // match.
            string sql = "select *from tc_users_rp where empno=@empno and convert(nvarchar(10),opertime,120) between @time and @time1";
            // The three values are sent as SQL parameters, not joined into the text. The DataTable
            // that DBHelper.GetReader returns is passed back as is.
            return DBHelper.GetReader(sql, new SqlParameter[] { new SqlParameter("@empno", empno), new SqlParameter("@time", time), new SqlParameter("@time1", time1) });

        }
        /// <summary>
        /// 按uId查询最后考勤状态
        /// </summary>
        /// <param name="uId"></param>
        /// <returns></returns>
        public static Tc_users_rp GetTc_users_rpByuId(int uId)
        {
            return DAL.Tc_users_rpService.GetTc_users_rpByuId(uId);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_rp"></param>
        /// <returns></returns>
        public static Tc_users_rp AddTc_users_rp(Tc_users_rp tc_users_rp)
        {
            return DAL.Tc_users_rpService.AddTc_users_rp(tc_users_rp);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_rp"></param>
        /// <returns></returns>
        public static void DeleteTc_users_rp(Tc_users_rp tc_users_rp)
        {
            DAL.Tc_users_rpService.DeleteTc_users_rp(tc_users_rp);
        }
        public static int DeleteTc_users_rpById(int rpId)
        {
            // Returns the DAL's int unchanged. The meaning of the value is set by
            // DeleteTc_users_rpByRpId.
            return DAL.Tc_users_rpService.DeleteTc_users_rpByRpId(rpId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_rp"></param>
        /// <returns></returns>
        public static void ModifyTc_users_rp(Tc_users_rp tc_users_rp)
        {
            DAL.Tc_users_rpService.ModifyTc_users_rp(tc_users_rp);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_rp> GetAllTc_users_rps()
        {
            return DAL.Tc_users_rpService.GetAllTc_users_rps();
        }
        /// <summary>
        /// 按rpId查询
        /// </summary>
        /// <param name="rpId"></param>
        /// <returns></returns>
        public static Tc_users_rp GetTc_users_rpByRpId(int rpId)
        {
            return DAL.Tc_users_rpService.GetTc_users_rpByRpId(rpId);
        }
    }
}
