/*
 * Reads and writes rows of the Tc_pro_timevalue table; each row holds a start value, an end value,
 * an OK value and the tiemsetupid that ties it to a time setup. Every read passes through
 * GetTc_pro_timevaluesBySql, which runs SQL through DBHelper and turns each DataRow into a model
 * with GetTc_pro_timevalue. Insert and update bind the same parameter array from GetParameters.
 * GetByTimeId and DelByTimeId act on all the values under one time setup at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_pro_timevalueService
    {
        public static Tc_pro_timevalue AddTc_pro_timevalue(Tc_pro_timevalue tc_pro_timevalue)
        {
            // The trailing select @@IDENTITY makes the batch return one row whose single cell is
            // the identity value just generated in this session. The @timeValueId parameter from
            // GetParameters is bound here but never referenced.
            string sql = "insert into Tc_pro_timevalue (valueStart, valueEnd, valueOK, tiemsetupid) values (@valueStart, @valueEnd, @valueOK, @tiemsetupid); select @@IDENTITY";
            // @@IDENTITY comes back as a numeric (decimal) value, so a direct (int) cast would
            // throw and Convert.ToInt32 is used. The row is then read back by that id, so the
            // caller gets what the table actually stored.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_pro_timevalue)).Rows[0][0]);
            return GetTc_pro_timevalueByTimeValueId(newId);
        }

        public static void DeleteTc_pro_timevalue(Tc_pro_timevalue tc_pro_timevalue)
        {
            // Only TimeValueId of the passed object is used; its other properties play no part.
            DeleteTc_pro_timevalueByTimeValueId(tc_pro_timevalue.TimeValueId);
        }

        public static void DeleteTc_pro_timevalueByTimeValueId(int timeValueId)
        {
            // An id that matches no row is not an error; the statement simply deletes nothing.
            DBHelper.ExecuteCommand("delete from Tc_pro_timevalue where timeValueId = @timeValueId", new SqlParameter("@timeValueId", timeValueId));
        }

        public static void ModifyTc_pro_timevalue(Tc_pro_timevalue tc_pro_timevalue)
        {
            // Every non-key column is overwritten from the object, and the row is found by
            // timeValueId. The object must therefore carry the id of an existing row; an unknown
            // id updates nothing.
            string sql = "update Tc_pro_timevalue set valueStart = @valueStart, valueEnd = @valueEnd, valueOK = @valueOK, tiemsetupid = @tiemsetupid where timeValueId = @timeValueId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_pro_timevalue));
        }

        public static IList<Tc_pro_timevalue> GetAllTc_pro_timevalues()
        {
            return GetTc_pro_timevaluesBySql("select * from Tc_pro_timevalue");
        }

        public static Tc_pro_timevalue GetTc_pro_timevalueByTimeValueId(int timeValueId)
        {
            IList<Tc_pro_timevalue> list = GetTc_pro_timevaluesBySql("select * from Tc_pro_timevalue where timeValueId = @timeValueId", new SqlParameter("@timeValueId", timeValueId));
            // The lookup is by id, so the first row is taken; null means no row has this id.
            return list.Count > 0 ? list[0] : null;
        }

        public static void DelByTimeId(int timeId)
        {
            // Removes every value whose tiemsetupid equals timeId in one statement; zero matches
            // deletes nothing.
            DBHelper.ExecuteCommand("delete from Tc_pro_timevalue where tiemsetupid = @tiemsetupid", new SqlParameter("@tiemsetupid", timeId));
        }

        public static IList<Tc_pro_timevalue> GetByTimeId(int timeId)
        {
            // Rows are sorted ascending by valueStart, so starts stored as 0, 10 and 5 come back
            // as 0, 5, 10.
            return GetTc_pro_timevaluesBySql("select * from Tc_pro_timevalue where tiemsetupid = @tiemsetupid order by valueStart", new SqlParameter("@tiemsetupid", timeId));
        }

        private static IList<Tc_pro_timevalue> GetTc_pro_timevaluesBySql(string sql, params SqlParameter[] values)
        {
            // An empty result yields an empty list, not null, so callers can iterate without a
            // null check.
            IList<Tc_pro_timevalue> list = new List<Tc_pro_timevalue>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_pro_timevalue(row));
            }
            return list;
        }

        private static Tc_pro_timevalue GetTc_pro_timevalue(DataRow row)
        {
            Tc_pro_timevalue tc_pro_timevalue = new Tc_pro_timevalue();
            // These unboxing casts need each column to be non-null and of exactly the matching CLR
            // type: int for the two ids and double (SQL float) for the three values. A DBNull, or
            // a real or decimal column, throws InvalidCastException.
            tc_pro_timevalue.TimeValueId = (int)row["timeValueId"];
            tc_pro_timevalue.ValueStart = (double)row["valueStart"];
            tc_pro_timevalue.ValueEnd = (double)row["valueEnd"];
            tc_pro_timevalue.ValueOK = (double)row["valueOK"];
            tc_pro_timevalue.Tiemsetupid = (int)row["tiemsetupid"];
            return tc_pro_timevalue;
        }

        private static SqlParameter[] GetParameters(Tc_pro_timevalue tc_pro_timevalue)
        {
            // A fresh array is built on every call because a SqlParameter can belong to only one
            // command's collection at a time. The insert ignores @timeValueId, and the update uses
            // it only in its where clause.
            return new SqlParameter[]
            {
                new SqlParameter("@timeValueId", tc_pro_timevalue.TimeValueId),
                new SqlParameter("@valueStart", tc_pro_timevalue.ValueStart),
                new SqlParameter("@valueEnd", tc_pro_timevalue.ValueEnd),
                new SqlParameter("@valueOK", tc_pro_timevalue.ValueOK),
                new SqlParameter("@tiemsetupid", tc_pro_timevalue.Tiemsetupid)
            };
        }
    }
}
