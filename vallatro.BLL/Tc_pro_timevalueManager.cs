/*
 * Forwards Tc_pro_timevalue operations to vallatro.DAL.Tc_pro_timevalueService, with one DAL call
 * per static method. Values can be handled one at a time by timeValueId, or as a group by timeId
 * through GetByTimeId and DelByTimeId. Group and single operations are separate DAL calls, and
 * nothing here links them.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_pro_timevalueManager
    {
        #region Tc_pro_timevalueManager.GetEntity
        /// <summary>
        /// 根据时段id删除值
        /// </summary>
        /// <param name="timeId">时段id</param>
        public static void DelByTimeId(int timeId)
        {
            // Removes by the group key timeId, unlike DeleteTc_pro_timevalueById, which targets
            // one timeValueId; nothing is returned, so the caller gets no count.
            vallatro.DAL.Tc_pro_timevalueService.DelByTimeId(timeId);
        }
        /// <summary>
        /// 根据时段id获取值
        /// </summary>
        /// <param name="timeId">时段id</param>
        public static IList<Tc_pro_timevalue> GetByTimeId(int timeId)
        {
            // The list is the DAL's own result, with no filtering or sorting here.
            return vallatro.DAL.Tc_pro_timevalueService.GetByTimeId(timeId);
        }
        #endregion

        #region Tc_pro_timevalueManager.Add
        public static Tc_pro_timevalue AddTc_pro_timevalue(Tc_pro_timevalue tc_pro_timevalue)
        {
            return vallatro.DAL.Tc_pro_timevalueService.AddTc_pro_timevalue(tc_pro_timevalue);
        }
        #endregion

        #region Tc_pro_timevalueManager.Del
        public static void DeleteTc_pro_timevalue(Tc_pro_timevalue tc_pro_timevalue)
        {
            vallatro.DAL.Tc_pro_timevalueService.DeleteTc_pro_timevalue(tc_pro_timevalue);
        }
        /// <summary>
        /// Uses the same timeValueId key as GetTc_pro_timevalueByTimeValueId below.
        /// </summary>
        public static void DeleteTc_pro_timevalueById(int timeValueId)
        {
            vallatro.DAL.Tc_pro_timevalueService.DeleteTc_pro_timevalueByTimeValueId(timeValueId);
        }
        #endregion

        #region Tc_pro_timevalueManager.Modify
        public static void ModifyTc_pro_timevalue(Tc_pro_timevalue tc_pro_timevalue)
        {
            vallatro.DAL.Tc_pro_timevalueService.ModifyTc_pro_timevalue(tc_pro_timevalue);
        }
        #endregion

        #region Tc_pro_timevalueManager.GetEntity
        public static IList<Tc_pro_timevalue> GetAllTc_pro_timevalues()
        {
            return vallatro.DAL.Tc_pro_timevalueService.GetAllTc_pro_timevalues();
        }

        public static Tc_pro_timevalue GetTc_pro_timevalueByTimeValueId(int timeValueId)
        {
            return vallatro.DAL.Tc_pro_timevalueService.GetTc_pro_timevalueByTimeValueId(timeValueId);
        }
        #endregion
    }
}
