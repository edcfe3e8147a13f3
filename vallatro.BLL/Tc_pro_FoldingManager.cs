/*
 * Exposes Tc_pro_Folding records through static methods, each making one call to
 * vallatro.DAL.Tc_pro_FoldingService with the same arguments. Delete and modify return nothing,
 * and the class keeps no state.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_pro_FoldingManager
    {
        #region Tc_pro_FoldingManager.Add
        public static Tc_pro_Folding AddTc_pro_Folding(Tc_pro_Folding tc_pro_Folding)
        {
            return vallatro.DAL.Tc_pro_FoldingService.AddTc_pro_Folding(tc_pro_Folding);
        }
        #endregion

        #region Tc_pro_FoldingManager.Del
        public static void DeleteTc_pro_Folding(Tc_pro_Folding tc_pro_Folding)
        {
            vallatro.DAL.Tc_pro_FoldingService.DeleteTc_pro_Folding(tc_pro_Folding);
        }
        /// <summary>
        /// The public name says ById, but the value goes to the DAL's TimeValueId-keyed delete, so
        /// callers pass a timeValueId.
        /// </summary>
        public static void DeleteTc_pro_FoldingById(int timeValueId)
        {
            vallatro.DAL.Tc_pro_FoldingService.DeleteTc_pro_FoldingByTimeValueId(timeValueId);
        }
        #endregion

        #region Tc_pro_FoldingManager.Modify
        public static void ModifyTc_pro_Folding(Tc_pro_Folding tc_pro_Folding)
        {
            vallatro.DAL.Tc_pro_FoldingService.ModifyTc_pro_Folding(tc_pro_Folding);
        }
        #endregion

        #region Tc_pro_FoldingManager.GetEntity
        public static IList<Tc_pro_Folding> GetAllTc_pro_Foldings()
        {
            return vallatro.DAL.Tc_pro_FoldingService.GetAllTc_pro_Foldings();
        }

        /// <summary>
        /// This lookup uses the same timeValueId key as the delete above.
        /// </summary>
        public static Tc_pro_Folding GetTc_pro_FoldingByTimeValueId(int timeValueId)
        {
            return vallatro.DAL.Tc_pro_FoldingService.GetTc_pro_FoldingByTimeValueId(timeValueId);
        }
        #endregion
    }
}
