/*
 * Wraps vallatro.DAL.Tc_state_infoService with static methods, each making one DAL call with the
 * same arguments. Delete and modify return nothing here, and the one list method needs a shopid.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_state_infoManager
    {
			 #region Tc_state_infoManager.Add
                public static Tc_state_info AddTc_state_info(Tc_state_info tc_state_info)
                {
                    return vallatro.DAL.Tc_state_infoService.AddTc_state_info(tc_state_info);
                }
        #endregion
			
			#region Tc_state_infoManager.Del
				 public static void DeleteTc_state_info(Tc_state_info tc_state_info)
                {
                    vallatro.DAL.Tc_state_infoService.DeleteTc_state_info(tc_state_info);
                }
				 /// <summary>
				 /// The id goes to the DAL delete with no check here.
				 /// </summary>
				 public static void DeleteTc_state_infoById(int id)
                {
                    vallatro.DAL.Tc_state_infoService.DeleteTc_state_infoById(id);
                }
        #endregion
			
			#region Tc_state_infoManager.Modify
                public static void ModifyTc_state_info(Tc_state_info tc_state_info)
                {
                    vallatro.DAL.Tc_state_infoService.ModifyTc_state_info(tc_state_info);
                }
        #endregion
			
			#region Tc_state_infoManager.GetEntity
                /// <summary>
                /// This class has no unfiltered list, so callers must give a shopid.
                /// </summary>
                public static IList<Tc_state_info> GetAllTc_state_infos(int shopid)
                {
                    return vallatro.DAL.Tc_state_infoService.GetAllTc_state_infos(shopid);
                }
				
                 public static Tc_state_info GetTc_state_infoById(int id)
                {
                    return vallatro.DAL.Tc_state_infoService.GetTc_state_infoById(id);
                }
        #endregion
    }
}
