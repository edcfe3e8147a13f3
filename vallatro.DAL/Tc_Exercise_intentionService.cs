/*
 * Reads every row of Tc_Exercise_intention into objects holding only Interid and Intername. The
 * class has no write methods, and its private helpers are reached only through
 * GetAllTc_Exercise_intentions.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_Exercise_intentionService
    {
        public static IList<Tc_Exercise_intention> GetAllTc_Exercise_intentions()
        {
            return GetTc_Exercise_intentionsBySql("select * from Tc_Exercise_intention");
        }

        private static IList<Tc_Exercise_intention> GetTc_Exercise_intentionsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_Exercise_intention> list = new List<Tc_Exercise_intention>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Exercise_intention(row));
            }
            return list;
        }

        private static Tc_Exercise_intention GetTc_Exercise_intention(DataRow row)
        {
            Tc_Exercise_intention tc_exercise_intention = new Tc_Exercise_intention();
            // Interid must be an int column and Intername a non-null string; a DBNull in either
            // one makes the cast throw InvalidCastException.
            tc_exercise_intention.Interid = (int)row["Interid"];
            tc_exercise_intention.Intername = (string)row["Intername"];
            return tc_exercise_intention;
        }
    }
}
