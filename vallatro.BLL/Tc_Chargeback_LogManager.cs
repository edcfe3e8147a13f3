/*
 * Exposes create, read, update and delete for Tc_Chargeback_Log records as static methods. Each
 * method passes its arguments unchanged to the matching Tc_Chargeback_LogService call and returns
 * that call's result. This layer adds no checks, caching or state, so what happens on null input,
 * a missing id or a database error is decided by the service.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_Chargeback_LogManager 的摘要说明
    /// </summary>
    public static class Tc_Chargeback_LogManager
    {
        /// <summary>
        /// 添加一个Tc_Chargeback_Log对象
        /// </summary>
        /// <param name="tc_Chargeback_Log">Tc_Chargeback_Log对象</param>
        public static Tc_Chargeback_Log AddTc_Chargeback_Log(Tc_Chargeback_Log tc_Chargeback_Log)
        {
            // The result is the service's return value; this method neither reads nor changes the
            // argument.
            return Tc_Chargeback_LogService.AddTc_Chargeback_Log(tc_Chargeback_Log);
        }

        /// <summary>
        /// 删除一个Tc_Chargeback_Log对象
        /// </summary>
        /// <param name="tc_Chargeback_Log">Tc_Chargeback_Log对象</param>
        public static void DeleteTc_Chargeback_Log(Tc_Chargeback_Log tc_Chargeback_Log)
        {
            Tc_Chargeback_LogService.DeleteTc_Chargeback_Log(tc_Chargeback_Log);
        }

        /// <summary>
        /// 删除一个Tc_Chargeback_Log对象
        /// </summary>
        /// <param name="id">Tc_Chargeback_Log对象的Id</param>
        public static void DeleteTc_Chargeback_LogById(int id)
        {
            // Deletes by key alone, so the caller does not need to load the record first;
            // DeleteTc_Chargeback_Log takes the whole object instead.
            Tc_Chargeback_LogService.DeleteTc_Chargeback_LogById(id);
        }

        /// <summary>
        /// 更新一个Tc_Chargeback_Log对象
        /// </summary>
        /// <param name="tc_Chargeback_Log">更新的Tc_Chargeback_Log对象</param>
        public static void ModifyTc_Chargeback_Log(Tc_Chargeback_Log tc_Chargeback_Log)
        {
            Tc_Chargeback_LogService.ModifyTc_Chargeback_Log(tc_Chargeback_Log);
        }

        /// <summary>
        /// 获取所有一个Tc_Chargeback_Log对象集合
        /// </summary>
        /// <returns>Tc_Chargeback_Log对象集合</returns>
        public static IList<Tc_Chargeback_Log> GetAllTc_Chargeback_Logs()
        {
            // The collection comes straight from the service, with no filtering or sorting added
            // here.
            return Tc_Chargeback_LogService.GetAllTc_Chargeback_Logs();
            
        }

        /// <summary>
        /// 获取一个Tc_Chargeback_Log对象
        /// </summary>
        /// <param name="id">Tc_Chargeback_Log对象的Id</param>
        /// <returns>一个Tc_Chargeback_Log对象</returns>
        public static Tc_Chargeback_Log GetTc_Chargeback_LogById(int id)
        {
            // Lookup by id; what comes back when no row has that id is decided by the service.
            return Tc_Chargeback_LogService.GetTc_Chargeback_LogById(id);
        }
    }
}
