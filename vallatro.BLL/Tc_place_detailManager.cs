/*
 * Routes Tc_place_detail operations from callers to vallatro.DAL.Tc_place_detailService, with one
 * static method per DAL call and arguments and results passed through untouched. Besides add,
 * delete, modify and fetch, it forwards a state update that names the record by both a place id
 * and a detail id.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_place_detailManager
    {
        #region Tc_place_detailManager.Add
        public static Tc_place_detail AddTc_place_detail(Tc_place_detail tc_place_detail)
        {
            return vallatro.DAL.Tc_place_detailService.AddTc_place_detail(tc_place_detail);
        }
        #endregion

        #region Tc_place_detailManager.Del
        public static void DeleteTc_place_detail(Tc_place_detail tc_place_detail)
        {
            vallatro.DAL.Tc_place_detailService.DeleteTc_place_detail(tc_place_detail);
        }
        /// <summary>
        /// The id is handed to the DAL's Pdetailid-keyed delete, and its int result comes back
        /// unchanged.
        /// </summary>
        public static int DeleteTc_place_detailById(int pdetailid)
        {
            return vallatro.DAL.Tc_place_detailService.DeleteTc_place_detailByPdetailid(pdetailid);
        }
        #endregion

        #region Tc_place_detailManager.Modify
        public static int ModifyTc_place_detail(Tc_place_detail tc_place_detail)
        {
            return vallatro.DAL.Tc_place_detailService.ModifyTc_place_detail(tc_place_detail);
        }
        #endregion

        #region Tc_place_detailManager.GetEntity
        public static IList<Tc_place_detail> GetAllTc_place_details()
        {
            return vallatro.DAL.Tc_place_detailService.GetAllTc_place_details();
        }

        public static Tc_place_detail GetTc_place_detailByPdetailid(int pdetailid)
        {
            return vallatro.DAL.Tc_place_detailService.GetTc_place_detailByPdetailid(pdetailid);
        }
        #endregion

        /// <summary>
        /// Arguments keep their order (state, Pro_place_id, pdetailid) when passed down, so callers
        /// must supply them in that order; the int result is passed through.
        /// </summary>
        public static int Update_place_detailState(int state, int Pro_place_id, int pdetailid)
        {
            return vallatro.DAL.Tc_place_detailService.Update_place_detailState(state, Pro_place_id, pdetailid);
        }
    }
}
