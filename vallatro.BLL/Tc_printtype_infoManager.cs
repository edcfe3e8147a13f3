/*
 * Gives callers static access to Tc_printtype_info records by forwarding each call, with the same
 * arguments, to the matching method of vallatro.DAL.Tc_printtype_infoService. Nothing is cached or
 * checked in between, so callers see the DAL's behaviour on missing ids or null objects.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_printtype_infoManager
    {
			 #region Tc_printtype_infoManager.Add
                public static Tc_printtype_info AddTc_printtype_info(Tc_printtype_info tc_printtype_info)
                {
                    return vallatro.DAL.Tc_printtype_infoService.AddTc_printtype_info(tc_printtype_info);
                }
        #endregion
			
			#region Tc_printtype_infoManager.Del
				 public static void DeleteTc_printtype_info(Tc_printtype_info tc_printtype_info)
                {
                    vallatro.DAL.Tc_printtype_infoService.DeleteTc_printtype_info(tc_printtype_info);
                }
				 /// <summary>
				 /// The id-based delete returns the DAL's int, whereas the object-based delete
				 /// above returns nothing.
				 /// </summary>
				 public static int DeleteTc_printtype_infoById(int id)
                {
                    return vallatro.DAL.Tc_printtype_infoService.DeleteTc_printtype_infoById(id);
                }
        #endregion
			
			#region Tc_printtype_infoManager.Modify
                /// <summary>
                /// The int from the DAL modify is handed back unchanged for the caller to inspect.
                /// </summary>
                public static int ModifyTc_printtype_info(Tc_printtype_info tc_printtype_info)
                {
                    return vallatro.DAL.Tc_printtype_infoService.ModifyTc_printtype_info(tc_printtype_info);
                }
        #endregion
			
			#region Tc_printtype_infoManager.GetEntity
                public static IList<Tc_printtype_info> GetAllTc_printtype_infos()
                {
                    return vallatro.DAL.Tc_printtype_infoService.GetAllTc_printtype_infos();
                }
				
                 public static Tc_printtype_info GetTc_printtype_infoById(int id)
                {
                    return vallatro.DAL.Tc_printtype_infoService.GetTc_printtype_infoById(id);
                }
        #endregion
    }
}
