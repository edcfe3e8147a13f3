/*
 * Gives static access to Tc_salary_info records: each method forwards its arguments to the
 * matching vallatro.DAL.Tc_salary_infoService method and returns what it returns. The class has no
 * state, caching or checks.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_salary_infoManager
    {
			 #region Tc_salary_infoManager.Add
                public static Tc_salary_info AddTc_salary_info(Tc_salary_info tc_salary_info)
                {
                    return vallatro.DAL.Tc_salary_infoService.AddTc_salary_info(tc_salary_info);
                }
        #endregion
			
			#region Tc_salary_infoManager.Del
				 public static void DeleteTc_salary_info(Tc_salary_info tc_salary_info)
                {
                    vallatro.DAL.Tc_salary_infoService.DeleteTc_salary_info(tc_salary_info);
                }
				 /// <summary>
				 /// The id-based delete hands back the DAL's int, while the object-based delete
				 /// above returns nothing.
				 /// </summary>
				 public static int DeleteTc_salary_infoById(int id)
                {
                    return vallatro.DAL.Tc_salary_infoService.DeleteTc_salary_infoById(id);
                }
        #endregion
			
			#region Tc_salary_infoManager.Modify
                /// <summary>
                /// Modify likewise returns the DAL's int unchanged.
                /// </summary>
                public static int ModifyTc_salary_info(Tc_salary_info tc_salary_info)
                {
                    return vallatro.DAL.Tc_salary_infoService.ModifyTc_salary_info(tc_salary_info);
                }
        #endregion
			
			#region Tc_salary_infoManager.GetEntity
                public static IList<Tc_salary_info> GetAllTc_salary_infos()
                {
                    return vallatro.DAL.Tc_salary_infoService.GetAllTc_salary_infos();
                }
				
                 public static Tc_salary_info GetTc_salary_infoById(int id)
                {
                    return vallatro.DAL.Tc_salary_infoService.GetTc_salary_infoById(id);
                }
        #endregion
    }
}
