/*
 * Stores, reads, changes and removes rows of the Tc_database_bak table through DBHelper, one
 * static method per operation. Every read goes through GetTc_database_baksBySql, which turns each
 * DataRow of the returned table into a Tc_database_bak via GetTc_database_bak. The single-row
 * lookups then take the first element of that list, or null when it is empty. Insert and update
 * share the parameter array from GetParameters, so its names must stay in step with both SQL
 * texts. Adding a row reads it back by its new bakid, so the caller gets the values as the
 * database stored them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_database_bakService
    {
        public static Tc_database_bak AddTc_database_bak(Tc_database_bak tc_database_bak)
        {
            string sql = "insert into Tc_database_bak (bakout, bakDay, bakMonth, bakContent, bakpath, bakshopid, ismsg) values (@bakout, @bakDay, @bakMonth, @bakContent, @bakpath, @bakshopid, @ismsg); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_database_bak)).Rows[0][0]);
            return GetTc_database_bakByBakid(newId);
        }

        public static void DeleteTc_database_bak(Tc_database_bak tc_database_bak)
        {
            DeleteTc_database_bakByBakid(tc_database_bak.Bakid);
        }

        public static void DeleteTc_database_bakByBakid(int bakid)
        {
            DBHelper.ExecuteCommand("delete from Tc_database_bak where bakid = @bakid", new SqlParameter("@bakid", bakid));
        }

        /// <summary>
        /// Returns whatever int DBHelper.ExecuteCommand yields. The row is chosen by Bakid alone,
        /// so every other column, including bakshopid, is overwritten from the object.
        /// </summary>
        public static int ModifyTc_database_bak(Tc_database_bak tc_database_bak)
        {
            string sql = "update Tc_database_bak set bakout = @bakout, bakDay = @bakDay, bakMonth = @bakMonth, bakContent = @bakContent, bakpath = @bakpath, bakshopid = @bakshopid, ismsg = @ismsg where bakid = @bakid";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_database_bak));
        }

        public static IList<Tc_database_bak> GetAllTc_database_baks()
        {
            return GetTc_database_baksBySql("select * from Tc_database_bak");
        }

        public static Tc_database_bak GetTc_database_bakByBakid(int bakid)
        {
            IList<Tc_database_bak> list = GetTc_database_baksBySql("select * from Tc_database_bak where bakid = @bakid", new SqlParameter("@bakid", bakid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns only the first matching row even when several rows share bakshopid. The query
        /// has no ORDER BY, so the SQL does not fix which row comes first.
        /// </summary>
        public static Tc_database_bak GetTc_database_bakByBakshopid(int bakshopid)
        {
            IList<Tc_database_bak> list = GetTc_database_baksBySql("select * from Tc_database_bak where bakshopid = @bakshopid", new SqlParameter("@bakshopid", bakshopid));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_database_bak> GetTc_database_baksBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_database_bak> list = new List<Tc_database_bak>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_database_bak(row));
            }
            return list;
        }

        /// <summary>
        /// The direct casts need non-null values of exactly the matching CLR type, so a DBNull in
        /// any column but ismsg throws InvalidCastException. ismsg is read with as and becomes null
        /// instead.
        /// </summary>
        private static Tc_database_bak GetTc_database_bak(DataRow row)
        {
            Tc_database_bak tc_database_bak = new Tc_database_bak();
            tc_database_bak.Bakid = (int)row["bakid"];
            tc_database_bak.Bakout = (string)row["bakout"];
            tc_database_bak.BakDay = (string)row["bakDay"];
            tc_database_bak.BakMonth = (string)row["bakMonth"];
            tc_database_bak.BakContent = (string)row["bakContent"];
            tc_database_bak.Bakpath = (string)row["bakpath"];
            tc_database_bak.Bakshopid = (int)row["bakshopid"];
            tc_database_bak.Ismsg = row["ismsg"] as string;
            return tc_database_bak;
        }

        private static SqlParameter[] GetParameters(Tc_database_bak tc_database_bak)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@bakid", tc_database_bak.Bakid),
                new SqlParameter("@bakout", tc_database_bak.Bakout),
                new SqlParameter("@bakDay", tc_database_bak.BakDay),
                new SqlParameter("@bakMonth", tc_database_bak.BakMonth),
                new SqlParameter("@bakContent", tc_database_bak.BakContent),
                new SqlParameter("@bakpath", tc_database_bak.Bakpath),
                new SqlParameter("@bakshopid", tc_database_bak.Bakshopid),
                new SqlParameter("@ismsg", tc_database_bak.Ismsg)
            };
        }
    }
}
