/*
 * Runs caller-supplied SQL and maps each returned row to a Tc_Health_position_train holding Id, Bw
 * and Type. The query alone decides which table the rows come from.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_Health_position_trainService
    {
        public static IList<Tc_Health_position_train> getTc_Health_position_train(string sql, params SqlParameter[] values)
        {
            IList<Tc_Health_position_train> list = new List<Tc_Health_position_train>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Health_position_train(row));
            }
            return list;
        }

        private static Tc_Health_position_train GetTc_Health_position_train(DataRow row)
        {
            Tc_Health_position_train tc_health_position_train = new Tc_Health_position_train();
            // The query must yield Id and Type as int columns and Bw as non-null text, or the
            // unboxing casts throw InvalidCastException.
            tc_health_position_train.Id = (int)row["Id"];
            tc_health_position_train.Bw = (string)row["Bw"];
            tc_health_position_train.Type = (int)row["Type"];
            return tc_health_position_train;
        }
    }
}
