/*
 * Exposes Tc_other_money records to the business layer through static methods. Each is a one-line
 * forward to the matching vallatro.DAL.Tc_other_moneyService method with the same arguments. The
 * class keeps no state and validates nothing, so all rules about the data live in the DAL.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_other_moneyManager
    {
			 #region Tc_other_moneyManager.Add
                public static Tc_other_money AddTc_other_money(Tc_other_money tc_other_money)
                {
                    return vallatro.DAL.Tc_other_moneyService.AddTc_other_money(tc_other_money);
                }
        #endregion
			
			#region Tc_other_moneyManager.Del
				 public static void DeleteTc_other_money(Tc_other_money tc_other_money)
                {
                    vallatro.DAL.Tc_other_moneyService.DeleteTc_other_money(tc_other_money);
                }
				 /// <summary>
				 /// Unlike the object-based delete, which returns nothing, this passes the DAL's
				 /// int result back to the caller unchanged.
				 /// </summary>
				 public static int DeleteTc_other_moneyById(int id)
                {
                    return vallatro.DAL.Tc_other_moneyService.DeleteTc_other_moneyById(id);
                }
        #endregion
			
			#region Tc_other_moneyManager.Modify
                /// <summary>
                /// The int from the DAL modify call is returned as is; this layer does not
                /// interpret it.
                /// </summary>
                public static int ModifyTc_other_money(Tc_other_money tc_other_money)
                {
                    return vallatro.DAL.Tc_other_moneyService.ModifyTc_other_money(tc_other_money);
                }
        #endregion
			
			#region Tc_other_moneyManager.GetEntity
                public static IList<Tc_other_money> GetAllTc_other_moneys()
                {
                    return vallatro.DAL.Tc_other_moneyService.GetAllTc_other_moneys();
                }
				
                 public static Tc_other_money GetTc_other_moneyById(int id)
                {
                    return vallatro.DAL.Tc_other_moneyService.GetTc_other_moneyById(id);
                }
        #endregion
    }
}
