/*
 * Exposes Tc_users_auth records through static methods that forward each call to
 * vallatro.DAL.Tc_users_authService and return its result. Lists are read per shop and single
 * records by authId, and nothing is checked here.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_users_authManager
    {
        #region Tc_users_authManager.Add
        public static Tc_users_auth AddTc_users_auth(Tc_users_auth tc_users_auth)
        {
            return vallatro.DAL.Tc_users_authService.AddTc_users_auth(tc_users_auth);
        }
        #endregion

        #region Tc_users_authManager.Del
        public static void DeleteTc_users_auth(Tc_users_auth tc_users_auth)
        {
            vallatro.DAL.Tc_users_authService.DeleteTc_users_auth(tc_users_auth);
        }
        public static void DeleteTc_users_authById(int authId)
        {
            // authId goes to the DAL's AuthId-keyed delete; nothing is returned, so callers see no
            // count.
            vallatro.DAL.Tc_users_authService.DeleteTc_users_authByAuthId(authId);
        }
        #endregion

        #region Tc_users_authManager.Modify
        public static void ModifyTc_users_auth(Tc_users_auth tc_users_auth)
        {
            vallatro.DAL.Tc_users_authService.ModifyTc_users_auth(tc_users_auth);
        }
        #endregion

        #region Tc_users_authManager.GetEntity
        /// <summary>
        /// Requires a shopid; this class offers no list across all shops.
        /// </summary>
        public static IList<Tc_users_auth> GetAllTc_users_authes(int shopid)
        {
            return vallatro.DAL.Tc_users_authService.GetAllTc_users_authes(shopid);
        }

        public static Tc_users_auth GetTc_users_authByAuthId(int authId)
        {
            return vallatro.DAL.Tc_users_authService.GetTc_users_authByAuthId(authId);
        }
        #endregion
    }
}
