using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Exce_logManager 的摘要说明
    /// </summary>
    public static class Exce_logManager
    {
        /// <summary>
        /// 添加一个Exce_log对象
        /// </summary>
        /// <param name="exce_log">Exce_log对象</param>
        public static Exce_log AddExce_log(Exce_log exce_log)
        {
            // Callers get back whatever the service layer returns. No check is made here, so a
            // null exce_log is passed on to the service unchanged.
            return Exce_logService.AddExce_log(exce_log);
        }

        /// <summary>
        /// 删除一个Exce_log对象
        /// </summary>
        /// <param name="exce_log">Exce_log对象</param>
        public static void DeleteExce_log(Exce_log exce_log)
        {
            // This deletes by the object passed in. Use DeleteExce_logById when only the key is
            // known.
            Exce_logService.DeleteExce_log(exce_log);
        }

        /// <summary>
        /// 删除一个Exce_log对象
        /// </summary>
        /// <param name="eId">Exce_log对象的Id</param>
        public static void DeleteExce_logById(int eId)
        {
            // The service method is named by EId while this wrapper says ById. Both take the same
            // eId value.
            Exce_logService.DeleteExce_logByEId(eId);
        }

        /// <summary>
        /// 更新一个Exce_log对象
        /// </summary>
        /// <param name="exce_log">更新的Exce_log对象</param>
        public static void ModifyExce_log(Exce_log exce_log)
        {
            Exce_logService.ModifyExce_log(exce_log);
        }

        /// <summary>
        /// 获取所有一个Exce_log对象集合
        /// </summary>
        /// <returns>Exce_log对象集合</returns>
        public static IList<Exce_log> GetAllExce_logs()
        {
            // This returns the service's list as is. Nothing is filtered, sorted or cached at this
            // layer.
            return Exce_logService.GetAllExce_logs();
        }

        /// <summary>
        /// 获取一个Exce_log对象
        /// </summary>
        /// <param name="eId">Exce_log对象的Id</param>
        /// <returns>一个Exce_log对象</returns>
        public static Exce_log GetExce_logByEId(int eId)
        {
            // Looks up by the record's own key eId.
            return Exce_logService.GetExce_logByEId(eId);
        }
    }
}
