/*
 * Gives static access to Tc_project_timesetup records by forwarding each call to
 * vallatro.DAL.Tc_project_timesetupService. Records are found either by timeId or by a time name
 * together with a shop id. No state or checks sit between caller and DAL.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_project_timesetupManager
    {
        #region Tc_project_timesetupManager.GetEntity
        /// <summary>
        /// 根据时段名获取实体
        /// </summary>
        /// <param name="timeName">时段名称</param>
        public static Tc_project_timesetup GetByTimeName(string timeName, int shopid)
        {
            // The DAL receives both timeName and shopid; this layer does no name matching of its
            // own.
            return vallatro.DAL.Tc_project_timesetupService.GetByTimeName(timeName, shopid);
        }
        #endregion

        #region Tc_project_timesetupManager.Add
        public static Tc_project_timesetup AddTc_project_timesetup(Tc_project_timesetup tc_project_timesetup)
        {
            return vallatro.DAL.Tc_project_timesetupService.AddTc_project_timesetup(tc_project_timesetup);
        }
        #endregion

        #region Tc_project_timesetupManager.Del
        public static void DeleteTc_project_timesetup(Tc_project_timesetup tc_project_timesetup)
        {
            vallatro.DAL.Tc_project_timesetupService.DeleteTc_project_timesetup(tc_project_timesetup);
        }
        /// <summary>
        /// This method makes one DAL call and does not itself call
        /// Tc_pro_timevalueManager.DelByTimeId, which also takes a timeId.
        /// </summary>
        public static void DeleteTc_project_timesetupById(int timeId)
        {
            vallatro.DAL.Tc_project_timesetupService.DeleteTc_project_timesetupByTimeId(timeId);
        }
        #endregion

        #region Tc_project_timesetupManager.Modify
        public static void ModifyTc_project_timesetup(Tc_project_timesetup tc_project_timesetup)
        {
            // Returns nothing, so callers get no result from the DAL modify.
            vallatro.DAL.Tc_project_timesetupService.ModifyTc_project_timesetup(tc_project_timesetup);
        }
        #endregion

        #region Tc_project_timesetupManager.GetEntity
        public static IList<Tc_project_timesetup> GetAllTc_project_timesetups()
        {
            return vallatro.DAL.Tc_project_timesetupService.GetAllTc_project_timesetups();
        }

        public static Tc_project_timesetup GetTc_project_timesetupByTimeId(int timeId)
        {
            return vallatro.DAL.Tc_project_timesetupService.GetTc_project_timesetupByTimeId(timeId);
        }
        #endregion
    }
}
