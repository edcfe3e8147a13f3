/*
 * Persists Tc_private_class rows, keyed by id, through DBHelper. It also offers a lookup by pname.
 * Writes share the GetParameters array. Every read, including the pname lookup, passes through
 * GetTc_private_classesBySql and the row mapper. Insert reloads the created row by identity.
 * Delete-by-id and modify return the int that DBHelper.ExecuteCommand reports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_private_classService
    {
        public static Tc_private_class AddTc_private_class(Tc_private_class tc_private_class)
        {
            string sql = "insert into Tc_private_class (pname, remark, shopid, classenable) values (@pname, @remark, @shopid, @classenable); select @@IDENTITY";
            // The numeric @@IDENTITY value from the first cell is converted to int and used to
            // fetch the stored row.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_private_class)).Rows[0][0]);
            return GetTc_private_classById(newId);
        }

        public static void DeleteTc_private_class(Tc_private_class tc_private_class)
        {
            // Reads only Id. A null object throws NullReferenceException, and the int result is
            // dropped.
            DeleteTc_private_classById(tc_private_class.Id);
        }

        public static int DeleteTc_private_classById(int id)
        {
            // Returns the int from ExecuteCommand unchanged.
            return DBHelper.ExecuteCommand("delete from Tc_private_class where id = @id", new SqlParameter("@id", id));
        }

        public static int ModifyTc_private_class(Tc_private_class tc_private_class)
        {
            // The where clause uses Id, so an unknown Id updates nothing.
            string sql = "update Tc_private_class set pname = @pname, remark = @remark, shopid = @shopid, classenable = @classenable where id = @id";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_private_class));
        }

        public static IList<Tc_private_class> GetAllTc_private_classes()
        {
            return GetTc_private_classesBySql("select * from Tc_private_class");
        }

        public static Tc_private_class GetTc_private_classById(int id)
        {
            IList<Tc_private_class> list = GetTc_private_classesBySql("select * from Tc_private_class where id = @id", new SqlParameter("@id", id));
            // First row for this id, or null.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// If several rows share pname, only the first one the database returns is used, and that
        /// order is not fixed because the query has no order by. No match gives null.
        /// </summary>
        public static Tc_private_class GetTc_private_classByPname(string pname)
        {
            IList<Tc_private_class> list = GetTc_private_classesBySql("select * from Tc_private_class where pname = @pname", new SqlParameter("@pname", pname));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_private_class> GetTc_private_classesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_private_class> list = new List<Tc_private_class>();
            // Converts each returned row; no rows gives an empty list.
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_private_class(row));
            }
            return list;
        }

        private static Tc_private_class GetTc_private_class(DataRow row)
        {
            // Classenable is read as a string column, not a bool. A NULL in any column makes its
            // cast throw InvalidCastException.
            Tc_private_class tc_private_class = new Tc_private_class();
            tc_private_class.Id = (int)row["id"];
            tc_private_class.Pname = (string)row["pname"];
            tc_private_class.Remark = (string)row["remark"];
            tc_private_class.Shopid = (int)row["shopid"];
            tc_private_class.Classenable = (string)row["classenable"];
            return tc_private_class;
        }

        private static SqlParameter[] GetParameters(Tc_private_class tc_private_class)
        {
            // The array always carries @id, which only the update's where clause reads.
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_private_class.Id),
                new SqlParameter("@pname", tc_private_class.Pname),
                new SqlParameter("@remark", tc_private_class.Remark),
                new SqlParameter("@shopid", tc_private_class.Shopid),
                new SqlParameter("@classenable", tc_private_class.Classenable)
            };
        }
    }
}
