/*
 * Forwards Tc_place_yuyue operations to vallatro.DAL.Tc_place_yuyueService, with one DAL call per
 * static method and no logic in between. There are two update paths. ModifyByYuyueId changes a
 * time string and a state by id and returns the DAL's int, while ModifyTc_place_yuyue takes a
 * whole object and returns nothing. getYuyuestate returns a raw DataTable rather than typed
 * objects, which is why System.Data is imported.
 */
using System.Collections.Generic;
using vallatro.Models;
using System.Data;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_place_yuyueManager
    /// 20130625
    /// </summary>
    public static class Tc_place_yuyueManager
    {
        #region Tc_place_yuyueManager.Modify
        /// <summary>
        /// Tc_place_yuyueManager
        /// 20130625
        /// </summary>
        public static int ModifyByYuyueId(int yuyueId, string sTime, int state)
        {
            // sTime stays a string here; any parsing or format rules belong to the DAL.
            return vallatro.DAL.Tc_place_yuyueService.ModifyByYuyueId(yuyueId, sTime, state);
        }
        #endregion
        #region Tc_place_yuyueManager.Add
        /// <summary>
        /// tc_place_yuyue新增预约
        /// </summary>
        /// <param name="tc_place_yuyue">预约对象</param>
        public static Tc_place_yuyue AddTc_place_yuyue(Tc_place_yuyue tc_place_yuyue)
        {
            return vallatro.DAL.Tc_place_yuyueService.AddTc_place_yuyue(tc_place_yuyue);
        }
        #endregion

        #region Tc_place_yuyueManager.Del
        public static void DeleteTc_place_yuyue(Tc_place_yuyue tc_place_yuyue)
        {
            vallatro.DAL.Tc_place_yuyueService.DeleteTc_place_yuyue(tc_place_yuyue);
        }
        public static void DeleteTc_place_yuyueById(int yuyueid)
        {
            vallatro.DAL.Tc_place_yuyueService.DeleteTc_place_yuyueByYuyueid(yuyueid);
        }
        #endregion

        #region Tc_place_yuyueManager.Modify
        public static void ModifyTc_place_yuyue(Tc_place_yuyue tc_place_yuyue)
        {
            vallatro.DAL.Tc_place_yuyueService.ModifyTc_place_yuyue(tc_place_yuyue);
        }
        #endregion

        #region Tc_place_yuyueManager.GetEntity
        public static IList<Tc_place_yuyue> GetAllTc_place_yuyues()
        {
            return vallatro.DAL.Tc_place_yuyueService.GetAllTc_place_yuyues();
        }

        public static Tc_place_yuyue GetTc_place_yuyueByYuyueid(int yuyueid)
        {
            return vallatro.DAL.Tc_place_yuyueService.GetTc_place_yuyueByYuyueid(yuyueid);
        }

        /// <summary>
        /// stime and etime are passed as strings, together with state and shopid, in the same order
        /// the DAL method takes them; the DataTable comes back unchanged.
        /// </summary>
        public static DataTable getYuyuestate(int state, string stime, string etime, int shopid)
        {
            return vallatro.DAL.Tc_place_yuyueService.getYuyuestate(state, stime, etime, shopid);
        }
        #endregion
    }
}
