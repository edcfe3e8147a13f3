using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;
using System.Data.SqlClient;

namespace vallatro.BLL
{
    /// <summary>
    /// Except for the card lookup, each method hands straight on to Tc_favnum_infoService.
    /// </summary>
    public static class Tc_favnum_infoManager
    {

        public static IList<Tc_favnum_info> GetFavnumByCardinfoid(int cardinfoid)
        {
            // The card id is bound as @cardinfoid, so the placeholder and the SqlParameter name
            // must stay the same.
            string sql = "select *from tc_favnum_info where cardinfoid=@cardinfoid";
            return Tc_favnum_infoService.GetTc_favnum_infosBySql(sql, new SqlParameter("@cardinfoid", cardinfoid));
        }

        public static Tc_favnum_info AddTc_favnum_info(Tc_favnum_info tc_favnum_info)
        {
            return Tc_favnum_infoService.AddTc_favnum_info(tc_favnum_info);
        }

        public static void DeleteTc_favnum_info(Tc_favnum_info tc_favnum_info)
        {
            Tc_favnum_infoService.DeleteTc_favnum_info(tc_favnum_info);
        }

        /// <summary>
        /// Passes back the int the service returns, while the delete that takes a whole record
        /// returns nothing.
        /// </summary>
        public static int DeleteTc_favnum_infoById(int favnumid)
        {
            return Tc_favnum_infoService.DeleteTc_favnum_infoByFavnumid(favnumid);
        }

        /// <summary>
        /// Passes back the int the service returns.
        /// </summary>
        public static int ModifyTc_favnum_info(Tc_favnum_info tc_favnum_info)
        {
            return Tc_favnum_infoService.ModifyTc_favnum_info(tc_favnum_info);
        }

        public static IList<Tc_favnum_info> GetAllTc_favnum_infos()
        {
            return Tc_favnum_infoService.GetAllTc_favnum_infos();
        }

        public static Tc_favnum_info GetTc_favnum_infoByFavnumid(int favnumid)
        {
            return Tc_favnum_infoService.GetTc_favnum_infoByFavnumid(favnumid);
        }
    }
}
