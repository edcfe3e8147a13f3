/*
 * Static pass-through for member image records. Each method hands its arguments to
 * Tc_member_imageService unchanged and returns the service's result. There are no checks of its
 * own, so errors from the service reach the caller directly.
 */
using System.Data.SqlClient;
using vallatro.Models;
using vallatro.DAL;
using System.Collections.Generic;

namespace vallatro.BLL
{
	public static class Tc_member_imageManager
	{
		/// <summary>
		/// Looks up by the owning member's id, while GetTc_member_imageByImId below looks up by the
		/// image's own id.
		/// </summary>
		public static Tc_member_image GetBymemberId(int memberId)
		{
			return Tc_member_imageService.GetBymemberId(memberId);
		}
		
		public static Tc_member_image AddTc_member_image(Tc_member_image tc_member_image)
		{
			return Tc_member_imageService.AddTc_member_image(tc_member_image);
		}

		public static void DeleteTc_member_image(Tc_member_image tc_member_image)
		{
			Tc_member_imageService.DeleteTc_member_image(tc_member_image);
		}

		public static void DeleteTc_member_imageById(int imId)
		{
			Tc_member_imageService.DeleteTc_member_imageByImId(imId);
		}

		public static void ModifyTc_member_image(Tc_member_image tc_member_image)
		{
			Tc_member_imageService.ModifyTc_member_image(tc_member_image);
		}
	
		public static IList<Tc_member_image> GetAllTc_member_images()
		{
			return Tc_member_imageService.GetAllTc_member_images();
		}

		public static Tc_member_image GetTc_member_imageByImId(int imId)
		{
			return Tc_member_imageService.GetTc_member_imageByImId(imId);
		}

        /// <summary>
        /// para is passed by ref, so the service may assign a new parameter array to the caller's
        /// variable along with the SQL text it returns.
        /// </summary>
        public static string GetSql_par(Tc_member_image tc_member_image, ref SqlParameter[] para)
        {
            return Tc_member_imageService.GetSql_par(tc_member_image, ref para);
        }
    }
}
