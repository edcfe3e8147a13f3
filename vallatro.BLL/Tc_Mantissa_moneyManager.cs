using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_Mantissa_moneyService and adds no checks, rules or
    /// changes of its own.
    /// </summary>
    public static class Tc_Mantissa_moneyManager
    {
        /// <summary>
        /// Returns the record as the service passes it back after the insert.
        /// </summary>
        public static Tc_Mantissa_money AddTc_Mantissa_money(Tc_Mantissa_money tc_Mantissa_money)
        {
            return Tc_Mantissa_moneyService.AddTc_Mantissa_money(tc_Mantissa_money);
        }

        public static void DeleteTc_Mantissa_money(Tc_Mantissa_money tc_Mantissa_money)
        {
            Tc_Mantissa_moneyService.DeleteTc_Mantissa_money(tc_Mantissa_money);
        }

        /// <summary>
        /// Deletes by mId alone, so the caller needs no loaded record.
        /// </summary>
        public static void DeleteTc_Mantissa_moneyById(int mId)
        {
            Tc_Mantissa_moneyService.DeleteTc_Mantissa_moneyByMId(mId);
        }

        public static void ModifyTc_Mantissa_money(Tc_Mantissa_money tc_Mantissa_money)
        {
            Tc_Mantissa_moneyService.ModifyTc_Mantissa_money(tc_Mantissa_money);
        }

        public static IList<Tc_Mantissa_money> GetAllTc_Mantissa_moneys()
        {
            return Tc_Mantissa_moneyService.GetAllTc_Mantissa_moneys();
        }

        public static Tc_Mantissa_money GetTc_Mantissa_moneyByMId(int mId)
        {
            return Tc_Mantissa_moneyService.GetTc_Mantissa_moneyByMId(mId);
        }
    }
}
