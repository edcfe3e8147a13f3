/*
 * Business-layer entry to Tc_pro_place records; most methods forward each call to
 * vallatro.DAL.Tc_pro_placeService. selectplaceName differs: it writes its own SQL text and hands
 * it to the DAL. The other methods pass their arguments down and return the DAL's result,
 * including ModifyTc_pro_place, which returns an object rather than an int. The class holds no
 * state.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_pro_placeManager
    {

        /// <summary>
        /// The name string goes to the DAL's BYprice lookup as is.
        /// </summary>
        public static Tc_pro_place GetTc_pro_placeBYprice(string name)
        {
            return vallatro.DAL.Tc_pro_placeService.GetTc_pro_placeBYprice(name);
        }
        public static IList<Tc_pro_place> selectplaceName()
        {
            // The query names just the placeid and placename columns and has no WHERE clause, so
            // it is not limited to one shop.
            string tsql = "select placeid,placename from tc_pro_place";
            return vallatro.DAL.Tc_pro_placeService.GetTc_pro_placesByname(tsql);
        }
        /// <summary>
        /// There are two shop-filtered lists, selectPlace and GetAllTc_pro_placesByShopId, and each
        /// goes to its own DAL method.
        /// </summary>
        public static IList<Tc_pro_place> selectPlace(int shopid)
        {
            return vallatro.DAL.Tc_pro_placeService.selectPlace(shopid);
        }
        #region Tc_pro_placeManager.Add
        public static Tc_pro_place AddTc_pro_place(Tc_pro_place tc_pro_place)
        {
            return vallatro.DAL.Tc_pro_placeService.AddTc_pro_place(tc_pro_place);
        }
        #endregion

        #region Tc_pro_placeManager.Del
        public static void DeleteTc_pro_place(Tc_pro_place tc_pro_place)
        {
            vallatro.DAL.Tc_pro_placeService.DeleteTc_pro_place(tc_pro_place);
        }
        public static int DeleteTc_pro_placeById(int placeid)
        {
            return vallatro.DAL.Tc_pro_placeService.DeleteTc_pro_placeByPlaceid(placeid);
        }
        #endregion

        #region Tc_pro_placeManager.Modify
        /// <summary>
        /// Returns the object the DAL modify call gives back, not an int status.
        /// </summary>
        public static Tc_pro_place ModifyTc_pro_place(Tc_pro_place tc_pro_place)
        {
            return vallatro.DAL.Tc_pro_placeService.ModifyTc_pro_place(tc_pro_place);
        }
        #endregion

        #region Tc_pro_placeManager.GetEntity
        public static IList<Tc_pro_place> GetAllTc_pro_places()
        {
            return vallatro.DAL.Tc_pro_placeService.GetAllTc_pro_places();
        }
        public static IList<Tc_pro_place> GetAllTc_pro_placesByShopId(int shopid)
        {
            return vallatro.DAL.Tc_pro_placeService.GetAllTc_pro_placesByShopId(shopid);
        }

        public static Tc_pro_place GetTc_pro_placeByPlaceid(int placeid)
        {
            return vallatro.DAL.Tc_pro_placeService.GetTc_pro_placeByPlaceid(placeid);
        }
        #endregion
    }
}
