using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    public class Tc_Health_position_detailManager
    {
        /// <summary>
        /// Returns every tc_Health_position_detail row whose shopid equals the given shop.
        /// </summary>
        public static IList<Tc_Health_position_detail> GetAll(int shopid)
        {
            // The shop id is written into the query text itself, not passed as a parameter.
            string sql = "select * from tc_Health_position_detail where shopid="+shopid.ToString();
            return Tc_Health_position_detailService.getTc_Health_position_detail(sql);
        }
    }
}
