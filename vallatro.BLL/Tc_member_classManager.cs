/*
 * Static pass-through for member class records. Every method forwards its arguments to
 * Tc_member_classService and returns whatever the service returns, adding no validation or caching
 * of its own.
 */
using System.Data.SqlClient;
using vallatro.Models;
using vallatro.DAL;
using System.Collections.Generic;

namespace vallatro.BLL
{
	public static class Tc_member_classManager
	{
		public static Tc_member_class AddTc_member_class(Tc_member_class tc_member_class)
		{
			return Tc_member_classService.AddTc_member_class(tc_member_class);
		}

		public static void DeleteTc_member_class(Tc_member_class tc_member_class)
		{
			Tc_member_classService.DeleteTc_member_class(tc_member_class);
		}

		/// <summary>
		/// The id goes to the service's delete-by-mcid call.
		/// </summary>
		public static void DeleteTc_member_classById(int mcid)
		{
			Tc_member_classService.DeleteTc_member_classByMcid(mcid);
		}

		public static void ModifyTc_member_class(Tc_member_class tc_member_class)
		{
			Tc_member_classService.ModifyTc_member_class(tc_member_class);
		}
	
		public static IList<Tc_member_class> GetAllTc_member_classes()
		{
			return Tc_member_classService.GetAllTc_member_classes();
		}

		public static Tc_member_class GetTc_member_classByMcid(int mcid)
		{
			return Tc_member_classService.GetTc_member_classByMcid(mcid);
		}

        /// <summary>
        /// Looks a class up by name together with a user id. The overload below pairs the same name
        /// with a shop id instead, so the caller chooses the scope in which the name is matched.
        /// </summary>
        public static Tc_member_class GetTc_member_classByMcnameUid(string mcname, int uid)
        {
            return Tc_member_classService.GetTc_member_classByMcnameUid(mcname, uid);

        }

        public static Tc_member_class GetTc_member_classByMcnameshopid(string mcname, int shopid)
        {
            return Tc_member_classService.GetTc_member_classByMcnameshopid(mcname, shopid);

        }
    }
}
