/*
 * Forwards Tc_push_info operations to vallatro.DAL.Tc_push_infoService, with one DAL call per
 * static method and results returned as they come. The list can be read whole or for a shop, whose
 * id this class takes as a string.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_push_infoManager
    {
        #region Tc_push_infoManager.Add
        public static Tc_push_info AddTc_push_info(Tc_push_info tc_push_info)
        {
            return vallatro.DAL.Tc_push_infoService.AddTc_push_info(tc_push_info);
        }
        #endregion

        #region Tc_push_infoManager.Del
        public static void DeleteTc_push_info(Tc_push_info tc_push_info)
        {
            vallatro.DAL.Tc_push_infoService.DeleteTc_push_info(tc_push_info);
        }
        public static void DeleteTc_push_infoById(int piId)
        {
            vallatro.DAL.Tc_push_infoService.DeleteTc_push_infoByPiId(piId);
        }
        #endregion

        /// <summary>
        /// The argument named typeid is forwarded as is to the DAL method of the same name, and a
        /// single Tc_push_info comes back.
        /// </summary>
        public static Tc_push_info Selecttypeidbypiid(int typeid)
        {
            return vallatro.DAL.Tc_push_infoService.Selecttypeidbypiid(typeid);
        }

        #region Tc_push_infoManager.Modify
        public static void ModifyTc_push_info(Tc_push_info tc_push_info)
        {
            vallatro.DAL.Tc_push_infoService.ModifyTc_push_info(tc_push_info);
        }
        #endregion

        #region Tc_push_infoManager.GetEntity
        public static IList<Tc_push_info> GetAllTc_push_infos()
        {
            return vallatro.DAL.Tc_push_infoService.GetAllTc_push_infos();
        }

        public static Tc_push_info GetTc_push_infoByPiId(int piId)
        {
            return vallatro.DAL.Tc_push_infoService.GetTc_push_infoByPiId(piId);
        }

        /// <summary>
        /// shopid is a string in this overload, unlike the int shop ids in the other managers, and
        /// the string argument is what selects this overload over the parameterless one.
        /// </summary>
        public static IList<Tc_push_info> GetAllTc_push_infos(string shopid)
        {
            return vallatro.DAL.Tc_push_infoService.GetAllTc_push_infos(shopid);
        }
        #endregion
    }
}
