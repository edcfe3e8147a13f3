using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_favmoney_infoService and adds nothing of its own.
    /// </summary>
    public static class Tc_favmoney_infoManager
    {

        /// <summary>
        /// Returns a list, so one card id can match several records.
        /// </summary>
        public static IList<Tc_favmoney_info> GetTc_favmoney_infoBycardId(int cardid)
        {
            return Tc_favmoney_infoService.GetTc_favmoney_infoBycardId(cardid);
        }

        public static Tc_favmoney_info AddTc_favmoney_info(Tc_favmoney_info tc_favmoney_info)
        {
            return Tc_favmoney_infoService.AddTc_favmoney_info(tc_favmoney_info);
        }

        public static void DeleteTc_favmoney_info(Tc_favmoney_info tc_favmoney_info)
        {
            Tc_favmoney_infoService.DeleteTc_favmoney_info(tc_favmoney_info);
        }

        /// <summary>
        /// Passes back the int the service returns, while the delete that takes a whole record
        /// returns nothing.
        /// </summary>
        public static int DeleteTc_favmoney_infoById(int favid)
        {
            return Tc_favmoney_infoService.DeleteTc_favmoney_infoByFavid(favid);
        }

        /// <summary>
        /// Passes back the int the service returns.
        /// </summary>
        public static int ModifyTc_favmoney_info(Tc_favmoney_info tc_favmoney_info)
        {
            return Tc_favmoney_infoService.ModifyTc_favmoney_info(tc_favmoney_info);
        }

        public static IList<Tc_favmoney_info> GetAllTc_favmoney_infos()
        {
            return Tc_favmoney_infoService.GetAllTc_favmoney_infos();
        }

        public static Tc_favmoney_info GetTc_favmoney_infoByFavid(int favid)
        {
            return Tc_favmoney_infoService.GetTc_favmoney_infoByFavid(favid);
        }
    }
}
