using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    public class Tc_Health_position_trainManager
    {
        /// <summary>
        /// Returns every tc_Health_position_train row whose shopid equals the given shop.
        /// </summary>
        public static IList<Tc_Health_position_train> GetAll(int shopid)
        {
            // The shop id is written into the query text itself, not passed as a parameter.
            string sql = "select * from tc_Health_position_train where shopid="+shopid.ToString();
            return Tc_Health_position_trainService.getTc_Health_position_train(sql);
        }
    }
}
