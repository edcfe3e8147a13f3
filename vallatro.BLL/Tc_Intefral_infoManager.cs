using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_Intefral_infoService and adds no checks, rules or
    /// changes of its own.
    /// </summary>
    public static class Tc_Intefral_infoManager
    {
        /// <summary>
        /// Returns the record as the service passes it back after the insert.
        /// </summary>
        public static Tc_Intefral_info AddTc_Intefral_info(Tc_Intefral_info tc_Intefral_info)
        {
            return Tc_Intefral_infoService.AddTc_Intefral_info(tc_Intefral_info);
        }

        public static void DeleteTc_Intefral_info(Tc_Intefral_info tc_Intefral_info)
        {
            Tc_Intefral_infoService.DeleteTc_Intefral_info(tc_Intefral_info);
        }

        /// <summary>
        /// Deletes by integral_id alone, so the caller needs no loaded record.
        /// </summary>
        public static void DeleteTc_Intefral_infoById(int integral_id)
        {
            Tc_Intefral_infoService.DeleteTc_Intefral_infoByIntegral_id(integral_id);
        }

        public static void ModifyTc_Intefral_info(Tc_Intefral_info tc_Intefral_info)
        {
            Tc_Intefral_infoService.ModifyTc_Intefral_info(tc_Intefral_info);
        }

        public static IList<Tc_Intefral_info> GetAllTc_Intefral_infos()
        {
            return Tc_Intefral_infoService.GetAllTc_Intefral_infos();
        }

        public static Tc_Intefral_info GetTc_Intefral_infoByIntegral_id(int integral_id)
        {
            return Tc_Intefral_infoService.GetTc_Intefral_infoByIntegral_id(integral_id);
        }
    }
}
