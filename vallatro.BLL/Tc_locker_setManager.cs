using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;
using System.Data.SqlClient;

namespace vallatro.BLL
{
    public class Tc_locker_setManager
    {
        /// <summary>
        /// Returns every locker setting with no shop filter.
        /// </summary>
        public static IList<Tc_locker_set> GetAllTc_locker_sets()
        {
            return Tc_locker_setService.GetAllTc_locker_sets();
        }
    }
}
