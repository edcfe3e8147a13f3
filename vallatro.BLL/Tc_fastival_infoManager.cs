/*
 * Forwards festival-record operations to Tc_fastival_infoService one to one, keyed on Fastivalid.
 * The class keeps no state and performs no validation. Results come from the service, including
 * what a lookup of an unknown key yields.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_fastival_info的逻辑类
    /// </summary>
    public static class Tc_fastival_infoManager
    {
        #region Tc_fastival_info
        /// <summary>
        /// 添加Tc_fastival_info对象
        /// </summary>
        /// <param name="Tc_fastival_info">Tc_fastival_info对象</param>
        public static Tc_fastival_info AddTc_fastival_info(Tc_fastival_info tc_fastival_info)
        {
            // Returns the object from the service unchanged.
            return Tc_fastival_infoService.AddTc_fastival_info(tc_fastival_info);
        }

        /// <summary>
        /// 删除Tc_fastival_info对象
        /// </summary>
        /// <param name="Tc_fastival_info">Tc_fastival_info对象</param>
        public static void DeleteTc_fastival_info(Tc_fastival_info tc_fastival_info)
        {
            // Deletes using the whole object; the next method deletes by key alone.
            Tc_fastival_infoService.DeleteTc_fastival_info(tc_fastival_info);
        }

        /// <summary>
        /// 删除Tc_fastival_info对象
        /// </summary>
        /// <param name="fastivalid">Tc_fastival_info.Fastivalid</param>
        public static void DeleteTc_fastival_infoById(int fastivalid)
        {
            // Calls the service's ByFastivalid delete; nothing is returned.
            Tc_fastival_infoService.DeleteTc_fastival_infoByFastivalid(fastivalid);
        }

        /// <summary>
        /// 修改Tc_fastival_info对象
        /// </summary>
        /// <param name="Tc_fastival_info">Tc_fastival_info对象</param>
        public static void ModifyTc_fastival_info(Tc_fastival_info tc_fastival_info)
        {
            // Returns nothing, so callers get no affected-row count.
            Tc_fastival_infoService.ModifyTc_fastival_info(tc_fastival_info);
        }

        /// <summary>
        /// 查找所有的Tc_fastival_info对象
        /// </summary>
        public static IList<Tc_fastival_info> GetAllTc_fastival_infos()
        {
            // Returns every festival record, unfiltered.
            return Tc_fastival_infoService.GetAllTc_fastival_infos();
        }

        /// <summary>
        /// 通过Tc_fastival_info.Fastivalid获取Tc_fastival_info对象
        /// </summary>
        /// <param name="fastivalid">Tc_fastival_info.Fastivalid</param>
        public static Tc_fastival_info GetTc_fastival_infoByFastivalid(int fastivalid)
        {
            // Forwards the key unchanged to the ByFastivalid lookup.
            return Tc_fastival_infoService.GetTc_fastival_infoByFastivalid(fastivalid);
        }
        #endregion
    }
}
