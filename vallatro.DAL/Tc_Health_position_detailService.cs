/*
 * Runs caller-supplied SQL and maps each returned row to a Tc_Health_position_detail. No table
 * name appears here, so the query passed in must return the Id, Name, Xlap and Positiontype
 * columns.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_Health_position_detailService
    {
        public static IList<Tc_Health_position_detail> getTc_Health_position_detail(string sql, params SqlParameter[] values)
        {
            IList<Tc_Health_position_detail> list = new List<Tc_Health_position_detail>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_Health_position_detail(row));
            }
            return list;
        }

        private static Tc_Health_position_detail GetTc_Health_position_detail(DataRow row)
        {
            Tc_Health_position_detail tc_health_position_detail = new Tc_Health_position_detail();
            // Id and Positiontype must come back as int, and Name and Xlap as non-null strings,
            // otherwise the unboxing casts throw.
            tc_health_position_detail.Id = (int)row["Id"];
            tc_health_position_detail.Name = (string)row["Name"];
            tc_health_position_detail.Xlap = (string)row["Xlap"];
            tc_health_position_detail.Positiontype = (int)row["Positiontype"];
            return tc_health_position_detail;
        }
    }
}
