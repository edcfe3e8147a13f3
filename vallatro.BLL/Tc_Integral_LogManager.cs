using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_Integral_LogService and adds no checks, rules or changes
    /// of its own.
    /// </summary>
    public static class Tc_Integral_LogManager
    {
        /// <summary>
        /// Returns the log entry as the service passes it back after the insert.
        /// </summary>
        public static Tc_Integral_Log AddTc_Integral_Log(Tc_Integral_Log tc_Integral_Log)
        {
            return Tc_Integral_LogService.AddTc_Integral_Log(tc_Integral_Log);
        }

        public static void DeleteTc_Integral_Log(Tc_Integral_Log tc_Integral_Log)
        {
            Tc_Integral_LogService.DeleteTc_Integral_Log(tc_Integral_Log);
        }

        /// <summary>
        /// Deletes by log_ID alone, so the caller needs no loaded entry.
        /// </summary>
        public static void DeleteTc_Integral_LogById(int log_ID)
        {
            Tc_Integral_LogService.DeleteTc_Integral_LogByLog_ID(log_ID);
        }

        public static void ModifyTc_Integral_Log(Tc_Integral_Log tc_Integral_Log)
        {
            Tc_Integral_LogService.ModifyTc_Integral_Log(tc_Integral_Log);
        }

        public static IList<Tc_Integral_Log> GetAllTc_Integral_Logs()
        {
            return Tc_Integral_LogService.GetAllTc_Integral_Logs();
        }

        public static Tc_Integral_Log GetTc_Integral_LogByLog_ID(int log_ID)
        {
            return Tc_Integral_LogService.GetTc_Integral_LogByLog_ID(log_ID);
        }
    }
}
