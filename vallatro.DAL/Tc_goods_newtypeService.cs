/*
 * Maps rows of the Tc_goods_newtype table to Tc_goods_newtype objects and back, using static
 * methods that build parameterized SQL and pass it to DBHelper. Writes take their values from
 * GetParameters, which turns one object into a named parameter array. Every read goes through
 * GetTc_goods_newtypesBySql, which runs a query and converts each returned row with
 * GetTc_goods_newtype. Adding a record inserts it and then reads the row back by its new identity,
 * so the caller receives the stored record rather than the object it passed in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_goods_newtypeService
    {
        public static Tc_goods_newtype AddTc_goods_newtype(Tc_goods_newtype tc_goods_newtype)
        {
            // The trailing select @@IDENTITY returns the identity value the insert created as a
            // one-row, one-column result, which is why the statement runs through GetDataSet
            // rather than ExecuteCommand.
            string sql = "insert into Tc_goods_newtype (Level, Name, Parentname) values (@Level, @Name, @Parentname); select @@IDENTITY";
            // @@IDENTITY comes back as a numeric value, so Convert.ToInt32 is used instead of a
            // direct cast. The parameter array also carries @GntId, which the insert text never
            // references.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_goods_newtype)).Rows[0][0]);
            return GetTc_goods_newtypeByGntId(newId);
        }

        public static void DeleteTc_goods_newtype(Tc_goods_newtype tc_goods_newtype)
        {
            DeleteTc_goods_newtypeByGntId(tc_goods_newtype.GntId);
        }

        public static void DeleteTc_goods_newtypeByGntId(int gntId)
        {
            DBHelper.ExecuteCommand("delete from Tc_goods_newtype where GntId = @GntId", new SqlParameter("@GntId", gntId));
        }

        public static void ModifyTc_goods_newtype(Tc_goods_newtype tc_goods_newtype)
        {
            string sql = "update Tc_goods_newtype set Level = @Level, Name = @Name, Parentname = @Parentname where GntId = @GntId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_goods_newtype));
        }

        public static IList<Tc_goods_newtype> GetAllTc_goods_newtypes()
        {
            return GetTc_goods_newtypesBySql("select * from Tc_goods_newtype");
        }

        public static Tc_goods_newtype GetTc_goods_newtypeByGntId(int gntId)
        {
            IList<Tc_goods_newtype> list = GetTc_goods_newtypesBySql("select * from Tc_goods_newtype where GntId = @GntId", new SqlParameter("@GntId", gntId));
            // An id with no matching row yields null rather than an exception.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_goods_newtype> GetTc_goods_newtypesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_goods_newtype> list = new List<Tc_goods_newtype>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_goods_newtype(row));
            }
            return list;
        }

        /// <summary>
        /// Each column is cast directly, so a NULL in any of the four mapped columns makes the cast
        /// throw instead of producing a default.
        /// </summary>
        private static Tc_goods_newtype GetTc_goods_newtype(DataRow row)
        {
            Tc_goods_newtype tc_goods_newtype = new Tc_goods_newtype();
            tc_goods_newtype.GntId = (int)row["GntId"];
            tc_goods_newtype.Level = (int)row["Level"];
            tc_goods_newtype.Name = (string)row["Name"];
            tc_goods_newtype.Parentname = (string)row["Parentname"];
            return tc_goods_newtype;
        }

        private static SqlParameter[] GetParameters(Tc_goods_newtype tc_goods_newtype)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@GntId", tc_goods_newtype.GntId),
                new SqlParameter("@Level", tc_goods_newtype.Level),
                new SqlParameter("@Name", tc_goods_newtype.Name),
                new SqlParameter("@Parentname", tc_goods_newtype.Parentname)
            };
        }
    }
}
