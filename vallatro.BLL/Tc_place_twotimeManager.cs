/*
 * Wraps vallatro.DAL.Tc_place_twotimeService for the business layer: each static method makes one
 * DAL call with the same arguments and returns what it returns. Deletes and modifies here return
 * nothing, so callers get no count or status back from them.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_place_twotimeManager
    {
        #region Tc_place_twotimeManager.Add
        public static Tc_place_twotime AddTc_place_twotime(Tc_place_twotime tc_place_twotime)
        {
            return vallatro.DAL.Tc_place_twotimeService.AddTc_place_twotime(tc_place_twotime);
        }
        #endregion

        #region Tc_place_twotimeManager.Del
        public static void DeleteTc_place_twotime(Tc_place_twotime tc_place_twotime)
        {
            vallatro.DAL.Tc_place_twotimeService.DeleteTc_place_twotime(tc_place_twotime);
        }
        /// <summary>
        /// The ttid value goes to the DAL's Ttid-keyed delete without any check here.
        /// </summary>
        public static void DeleteTc_place_twotimeById(int ttid)
        {
            vallatro.DAL.Tc_place_twotimeService.DeleteTc_place_twotimeByTtid(ttid);
        }
        #endregion

        #region Tc_place_twotimeManager.Modify
        public static void ModifyTc_place_twotime(Tc_place_twotime tc_place_twotime)
        {
            vallatro.DAL.Tc_place_twotimeService.ModifyTc_place_twotime(tc_place_twotime);
        }
        #endregion

        #region Tc_place_twotimeManager.GetEntity
        public static IList<Tc_place_twotime> GetAllTc_place_twotimes()
        {
            return vallatro.DAL.Tc_place_twotimeService.GetAllTc_place_twotimes();
        }

        public static Tc_place_twotime GetTc_place_twotimeByTtid(int ttid)
        {
            return vallatro.DAL.Tc_place_twotimeService.GetTc_place_twotimeByTtid(ttid);
        }

        /// <summary>
        /// Overload of the single-id lookup that also passes ishave down; which record comes back
        /// for a given ishave is decided in the DAL.
        /// </summary>
        public static Tc_place_twotime GetTc_place_twotimeByTtid(int ttid, int ishave)
        {
            return vallatro.DAL.Tc_place_twotimeService.GetTc_place_twotimeByTtid(ttid, ishave);
        }
        #endregion
    }
}
