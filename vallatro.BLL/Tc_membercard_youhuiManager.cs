/*
 * Static pass-through for member card youhui records. Every method forwards to
 * Tc_membercard_youhuiService without validation and returns its result, so null arguments and
 * database errors behave as the service defines.
 */
using System.Data.SqlClient;
using vallatro.Models;
using vallatro.DAL;
using System.Collections.Generic;

namespace vallatro.BLL
{
	public static class Tc_membercard_youhuiManager
	{
		public static Tc_membercard_youhui AddTc_membercard_youhui(Tc_membercard_youhui tc_membercard_youhui)
		{
			return Tc_membercard_youhuiService.AddTc_membercard_youhui(tc_membercard_youhui);
		}

		public static void DeleteTc_membercard_youhui(Tc_membercard_youhui tc_membercard_youhui)
		{
			Tc_membercard_youhuiService.DeleteTc_membercard_youhui(tc_membercard_youhui);
		}

		/// <summary>
		/// The id goes to the service's delete-by-cmid call.
		/// </summary>
		public static void DeleteTc_membercard_youhuiById(int cmid)
		{
			Tc_membercard_youhuiService.DeleteTc_membercard_youhuiByCmid(cmid);
		}

		public static void ModifyTc_membercard_youhui(Tc_membercard_youhui tc_membercard_youhui)
		{
			Tc_membercard_youhuiService.ModifyTc_membercard_youhui(tc_membercard_youhui);
		}

		/// <summary>
		/// Returns SQL text from the service instead of running it. para is passed by ref, so the
		/// service may assign the matching parameter array to the caller's variable.
		/// </summary>
		public static string GetSql_Sqlparameter(Tc_membercard_youhui tc_membercard_youhui,ref SqlParameter[] para)
		{
			return Tc_membercard_youhuiService.GetSql_Sqlparameter(tc_membercard_youhui,ref para);
		}

	
		public static IList<Tc_membercard_youhui> GetAllTc_membercard_youhuis()
		{
			return Tc_membercard_youhuiService.GetAllTc_membercard_youhuis();
		}

		public static Tc_membercard_youhui GetTc_membercard_youhuiByCmid(int cmid)
		{
			return Tc_membercard_youhuiService.GetTc_membercard_youhuiByCmid(cmid);
		}
	}
}
