/*
 * Forwards Tc_private_class operations to vallatro.DAL.Tc_private_classService, with one DAL call
 * per static method and arguments and results passed through. Records can be fetched either by
 * numeric id or by the pname string. There is no state and no required call order.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_private_classManager
    {
			 #region Tc_private_classManager.Add
                public static Tc_private_class AddTc_private_class(Tc_private_class tc_private_class)
                {
                    return vallatro.DAL.Tc_private_classService.AddTc_private_class(tc_private_class);
                }
        #endregion
			
			#region Tc_private_classManager.Del
				 public static void DeleteTc_private_class(Tc_private_class tc_private_class)
                {
                    vallatro.DAL.Tc_private_classService.DeleteTc_private_class(tc_private_class);
                }
				 /// <summary>
				 /// The int returned by the DAL delete is passed up unchanged.
				 /// </summary>
				 public static int DeleteTc_private_classById(int id)
                {
                    return vallatro.DAL.Tc_private_classService.DeleteTc_private_classById(id);
                }
        #endregion
			
			#region Tc_private_classManager.Modify
                /// <summary>
                /// The DAL's int result for a modify is passed back the same way.
                /// </summary>
                public static int ModifyTc_private_class(Tc_private_class tc_private_class)
                {
                    return vallatro.DAL.Tc_private_classService.ModifyTc_private_class(tc_private_class);
                }
        #endregion
			
			#region Tc_private_classManager.GetEntity
                public static IList<Tc_private_class> GetAllTc_private_classes()
                {
                    return vallatro.DAL.Tc_private_classService.GetAllTc_private_classes();
                }
				
                 public static Tc_private_class GetTc_private_classById(int id)
                {
                    return vallatro.DAL.Tc_private_classService.GetTc_private_classById(id);
                }
				 /// <summary>
				 /// pname goes to the DAL as given, with no trimming or null check here, so the DAL
				 /// decides how a missing or duplicate name is handled.
				 /// </summary>
				 public static Tc_private_class GetTc_private_classByPname(string pname)
                {
                    return vallatro.DAL.Tc_private_classService.GetTc_private_classByPname(pname);
                }
        #endregion
    }
}
