/*
 * Maps the Tc_consume_service table, keyed by serviceId and holding an ESQ value and a shopName,
 * to Tc_consume_service objects. Reads go through GetTc_consume_servicesBySql and
 * GetTc_consume_service, and writes take their parameters from GetParameters. The insert reads
 * back its identity and fetches the stored row again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_consume_serviceService
    {
        public static Tc_consume_service AddTc_consume_service(Tc_consume_service tc_consume_service)
        {
            // serviceId is left for the database to assign, and the trailing select @@IDENTITY
            // returns it in the same batch.
            string sql = "insert into Tc_consume_service (ESQ, shopName) values (@ESQ, @shopName); select @@IDENTITY";
            // Convert.ToInt32 handles the numeric type @@IDENTITY returns, which an (int) cast
            // would not.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_consume_service)).Rows[0][0]);
            // Returns the row as stored, or null if it cannot be read back.
            return GetTc_consume_serviceByServiceId(newId);
        }

        public static void DeleteTc_consume_service(Tc_consume_service tc_consume_service)
        {
            DeleteTc_consume_serviceByServiceId(tc_consume_service.ServiceId);
        }

        /// <summary>
        /// Discards DBHelper.ExecuteCommand's result, so a caller cannot tell whether a row
        /// existed.
        /// </summary>
        public static void DeleteTc_consume_serviceByServiceId(int serviceId)
        {
            DBHelper.ExecuteCommand("delete from Tc_consume_service where serviceId = @serviceId", new SqlParameter("@serviceId", serviceId));
        }

        public static void ModifyTc_consume_service(Tc_consume_service tc_consume_service)
        {
            // The @serviceId parameter from GetParameters is the one that picks the row here.
            string sql = "update Tc_consume_service set ESQ = @ESQ, shopName = @shopName where serviceId = @serviceId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_consume_service));
        }

        public static IList<Tc_consume_service> GetAllTc_consume_services()
        {
            return GetTc_consume_servicesBySql("select * from Tc_consume_service");
        }

        public static Tc_consume_service GetTc_consume_serviceByServiceId(int serviceId)
        {
            IList<Tc_consume_service> list = GetTc_consume_servicesBySql("select * from Tc_consume_service where serviceId = @serviceId", new SqlParameter("@serviceId", serviceId));
            // At most one row is expected per serviceId; an unknown id gives null.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Finds a service by exact shopName. With no order by, which row comes first among
        /// duplicate names is not fixed. Returns null when none match.
        /// </summary>
        public static Tc_consume_service Getservicname(string name)
        {
            IList<Tc_consume_service> list = GetTc_consume_servicesBySql("select * from Tc_consume_service where shopName = @shopName", new SqlParameter("@shopName", name));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_consume_service> GetTc_consume_servicesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_consume_service> list = new List<Tc_consume_service>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_consume_service(row));
            }
            return list;
        }

        /// <summary>
        /// serviceId must unbox as int and ESQ and shopName as strings, so a DBNull in any of them
        /// fails the cast.
        /// </summary>
        private static Tc_consume_service GetTc_consume_service(DataRow row)
        {
            Tc_consume_service tc_consume_service = new Tc_consume_service();
            tc_consume_service.ServiceId = (int)row["serviceId"];
            tc_consume_service.ESQ = (string)row["ESQ"];
            tc_consume_service.ShopName = (string)row["shopName"];
            return tc_consume_service;
        }

        private static SqlParameter[] GetParameters(Tc_consume_service tc_consume_service)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@serviceId", tc_consume_service.ServiceId),
                new SqlParameter("@ESQ", tc_consume_service.ESQ),
                new SqlParameter("@shopName", tc_consume_service.ShopName)
            };
        }
    }
}
