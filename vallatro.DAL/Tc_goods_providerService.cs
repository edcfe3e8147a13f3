/*
 * Stores and reads supplier records in the Tc_goods_provider table. Public methods build
 * parameterized SQL and send it through DBHelper. Writes take their parameters from GetParameters,
 * and every read runs through GetTc_goods_providersBySql, which maps each row with
 * GetTc_goods_provider. AddTc_goods_provider reads the new row back by its identity after
 * inserting. Apart from the Shopid value stored in each row, nothing here narrows results to a
 * shop: GetAllTc_goods_providers and the lookups by name or id search the whole table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_goods_providerService
    {
        /// <summary>
        /// The name lookup takes the first returned row, or returns null when there is no match.
        /// With no order by, which of several same-named rows comes first is left to SQL Server.
        /// The report filter in Tc_goods_outService also matches providers by ProName.
        /// </summary>
        public static Tc_goods_provider GetByProName(string proName)
        {
            IList<Tc_goods_provider> list = GetTc_goods_providersBySql("select * from Tc_goods_provider where ProName = @ProName", new SqlParameter("@ProName", proName));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_goods_provider AddTc_goods_provider(Tc_goods_provider tc_goods_provider)
        {
            string sql = "insert into Tc_goods_provider (Shopid, ProName, Linkman, Tel, Address, Fax, Email, WebAddress, PayStatus) values (@Shopid, @ProName, @Linkman, @Tel, @Address, @Fax, @Email, @WebAddress, @PayStatus); select @@IDENTITY";
            // @@IDENTITY holds the id the insert just generated and arrives as a numeric value,
            // hence Convert.ToInt32. The object returned is the freshly read row, not the
            // argument.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_goods_provider)).Rows[0][0]);
            return GetTc_goods_providerByProId(newId);
        }

        public static void DeleteTc_goods_provider(Tc_goods_provider tc_goods_provider)
        {
            DeleteTc_goods_providerByProId(tc_goods_provider.ProId);
        }

        public static void DeleteTc_goods_providerByProId(int proId)
        {
            // Deletes by key only. Tc_goods_out rows that carry this ProId are left in place by
            // this statement, and their left join to the provider then finds nothing.
            DBHelper.ExecuteCommand("delete from Tc_goods_provider where ProId = @ProId", new SqlParameter("@ProId", proId));
        }

        public static void ModifyTc_goods_provider(Tc_goods_provider tc_goods_provider)
        {
            string sql = "update Tc_goods_provider set Shopid = @Shopid, ProName = @ProName, Linkman = @Linkman, Tel = @Tel, Address = @Address, Fax = @Fax, Email = @Email, WebAddress = @WebAddress, PayStatus = @PayStatus where ProId = @ProId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_goods_provider));
        }

        public static IList<Tc_goods_provider> GetAllTc_goods_providers()
        {
            return GetTc_goods_providersBySql("select * from Tc_goods_provider");
        }

        public static Tc_goods_provider GetTc_goods_providerByProId(int proId)
        {
            IList<Tc_goods_provider> list = GetTc_goods_providersBySql("select * from Tc_goods_provider where ProId = @ProId", new SqlParameter("@ProId", proId));
            // An unknown ProId gives null.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_goods_provider> GetTc_goods_providersBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_goods_provider> list = new List<Tc_goods_provider>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_goods_provider(row));
            }
            return list;
        }

        /// <summary>
        /// Every column is cast directly, so a NULL in any of them, including optional-looking
        /// fields such as Fax or WebAddress, makes the mapping throw.
        /// </summary>
        private static Tc_goods_provider GetTc_goods_provider(DataRow row)
        {
            Tc_goods_provider tc_goods_provider = new Tc_goods_provider();
            tc_goods_provider.ProId = (int)row["ProId"];
            tc_goods_provider.Shopid = (int)row["Shopid"];
            tc_goods_provider.ProName = (string)row["ProName"];
            tc_goods_provider.Linkman = (string)row["Linkman"];
            tc_goods_provider.Tel = (string)row["Tel"];
            tc_goods_provider.Address = (string)row["Address"];
            tc_goods_provider.Fax = (string)row["Fax"];
            tc_goods_provider.Email = (string)row["Email"];
            tc_goods_provider.WebAddress = (string)row["WebAddress"];
            tc_goods_provider.PayStatus = (string)row["PayStatus"];
            return tc_goods_provider;
        }

        private static SqlParameter[] GetParameters(Tc_goods_provider tc_goods_provider)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@ProId", tc_goods_provider.ProId),
                new SqlParameter("@Shopid", tc_goods_provider.Shopid),
                new SqlParameter("@ProName", tc_goods_provider.ProName),
                new SqlParameter("@Linkman", tc_goods_provider.Linkman),
                new SqlParameter("@Tel", tc_goods_provider.Tel),
                new SqlParameter("@Address", tc_goods_provider.Address),
                new SqlParameter("@Fax", tc_goods_provider.Fax),
                new SqlParameter("@Email", tc_goods_provider.Email),
                new SqlParameter("@WebAddress", tc_goods_provider.WebAddress),
                new SqlParameter("@PayStatus", tc_goods_provider.PayStatus)
            };
        }
    }
}
