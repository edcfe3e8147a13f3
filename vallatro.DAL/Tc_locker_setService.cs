/*
 * Provides read-only access to the Tc_locker_set table. GetAllTc_locker_sets selects every row,
 * and GetTc_locker_setsBySql maps each one through GetTc_locker_set into an object holding only
 * its id and type.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_locker_setService
    {
        public static IList<Tc_locker_set> GetAllTc_locker_sets()
        {
            return GetTc_locker_setsBySql("select * from Tc_locker_set");
        }

        private static IList<Tc_locker_set> GetTc_locker_setsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_locker_set> list = new List<Tc_locker_set>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_locker_set(row));
            }
            return list;
        }

        /// <summary>
        /// Only Locker_setid and Locker_type are read, and a NULL in either makes its cast throw.
        /// </summary>
        private static Tc_locker_set GetTc_locker_set(DataRow row)
        {
            Tc_locker_set tc_locker_set = new Tc_locker_set();
            tc_locker_set.Locker_setid = (int)row["Locker_setid"];
            tc_locker_set.Locker_type = (string)row["Locker_type"];
            return tc_locker_set;
        }
    }
}
