/*
 * Static pass-through layer for member abw records. Each method forwards its arguments unchanged
 * to the matching Tc_member_abwService call and returns that call's result. No checks are added,
 * so null objects, unknown ids and database errors behave exactly as the service defines.
 */
using System.Data.SqlClient;
using vallatro.Models;
using vallatro.DAL;
using System.Collections.Generic;

namespace vallatro.BLL
{
	public static class Tc_member_abwManager
	{
		public static Tc_member_abw GetByMemberId(int memberId)
		{
			return Tc_member_abwService.GetByMemberId(memberId);
		}
		
		public static Tc_member_abw AddTc_member_abw(Tc_member_abw tc_member_abw)
		{
			return Tc_member_abwService.AddTc_member_abw(tc_member_abw);
		}

		public static void DeleteTc_member_abw(Tc_member_abw tc_member_abw)
		{
			Tc_member_abwService.DeleteTc_member_abw(tc_member_abw);
		}

		/// <summary>
		/// The id goes to the service's delete-by-abw-id call, not to a lookup by member id.
		/// </summary>
		public static void DeleteTc_member_abwById(int abwId)
		{
			Tc_member_abwService.DeleteTc_member_abwByAbwId(abwId);
		}

		public static void ModifyTc_member_abw(Tc_member_abw tc_member_abw)
		{
			Tc_member_abwService.ModifyTc_member_abw(tc_member_abw);
		}
	
		public static IList<Tc_member_abw> GetAllTc_member_abws()
		{
			return Tc_member_abwService.GetAllTc_member_abws();
		}

		public static Tc_member_abw GetTc_member_abwByAbwId(int abwId)
		{
			return Tc_member_abwService.GetTc_member_abwByAbwId(abwId);
		}
	}
}
