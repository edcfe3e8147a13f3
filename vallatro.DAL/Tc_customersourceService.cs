/*
 * Reads the whole Tc_customersource_info table as a list of id and name pairs, with no writes or
 * filtered lookups. GetAllTc_customersource passes a fixed query to the private helper, which maps
 * each row.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_customersourceService
    {
        public static IList<Tc_customersource_info> GetAllTc_customersource()
        {
            // Has no order by, so the list follows the server's row order.
            return GetTc_customersource_infosBySql("select * from Tc_customersource_info");
        }

        private static IList<Tc_customersource_info> GetTc_customersource_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_customersource_info> list = new List<Tc_customersource_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_customersource_info(row));
            }
            return list;
        }

        /// <summary>
        /// Both columns must be non-NULL and typed int and string, since the direct casts fail on
        /// DBNull.
        /// </summary>
        private static Tc_customersource_info GetTc_customersource_info(DataRow row)
        {
            Tc_customersource_info tc_customersource_info = new Tc_customersource_info();
            tc_customersource_info.Id = (int)row["Id"];
            tc_customersource_info.Name = (string)row["Name"];
            return tc_customersource_info;
        }
    }
}
