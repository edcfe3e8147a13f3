/*
 * Reads and writes the Tc_nopro_place table, keyed by npid, as Tc_nopro_place objects through
 * DBHelper. Writes build their parameters from one shared GetParameters array. Reads pass through
 * GetTc_nopro_placesBySql and the row mapper GetTc_nopro_place. The id-based delete and the modify
 * return the int that DBHelper.ExecuteCommand yields, while deleting by object drops that value.
 * Adding inserts, takes the identity from select @@IDENTITY, and reads the row back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_nopro_placeService
    {
        public static Tc_nopro_place AddTc_nopro_place(Tc_nopro_place tc_nopro_place)
        {
            string sql = "insert into Tc_nopro_place (placename, placetype, placetime, placeprice, placeunti, placetimeover, placehighmoney, placehave, shopid) values (@placename, @placetype, @placetime, @placeprice, @placeunti, @placetimeover, @placehighmoney, @placehave, @shopid); select @@IDENTITY";
            // The identity comes back as a numeric value in the first cell of the first row, hence
            // Convert.ToInt32. The new Npid is then used to re-read the complete row.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_nopro_place)).Rows[0][0]);
            return GetTc_nopro_placeByNpid(newId);
        }

        public static void DeleteTc_nopro_place(Tc_nopro_place tc_nopro_place)
        {
            // The int from DeleteTc_nopro_placeByNpid is dropped here; callers that need it must
            // call that method directly. A null argument throws NullReferenceException.
            DeleteTc_nopro_placeByNpid(tc_nopro_place.Npid);
        }

        public static int DeleteTc_nopro_placeByNpid(int npid)
        {
            // Passes through, unchanged, whatever int DBHelper.ExecuteCommand returns for the
            // delete.
            return DBHelper.ExecuteCommand("delete from Tc_nopro_place where npid = @npid", new SqlParameter("@npid", npid));
        }

        public static int ModifyTc_nopro_place(Tc_nopro_place tc_nopro_place)
        {
            string sql = "update Tc_nopro_place set placename = @placename, placetype = @placetype, placetime = @placetime, placeprice = @placeprice, placeunti = @placeunti, placetimeover = @placetimeover, placehighmoney = @placehighmoney, placehave = @placehave, shopid = @shopid where npid = @npid";
            // The row is matched by @npid from the object's Npid, so the object must carry an
            // existing key. The int from ExecuteCommand is returned as-is.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_nopro_place));
        }

        public static IList<Tc_nopro_place> GetAllTc_nopro_places()
        {
            return GetTc_nopro_placesBySql("select * from Tc_nopro_place");
        }

        public static Tc_nopro_place GetTc_nopro_placeByNpid(int npid)
        {
            IList<Tc_nopro_place> list = GetTc_nopro_placesBySql("select * from Tc_nopro_place where npid = @npid", new SqlParameter("@npid", npid));
            // Only the first matching row is used. An unknown npid gives null.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_nopro_place> GetTc_nopro_placesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_nopro_place> list = new List<Tc_nopro_place>();
            // Every row of the result becomes one object, so an empty result yields an empty list.
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_nopro_place(row));
            }
            return list;
        }

        /// <summary>
        /// Casts require exact column types: Placetime, Placetimeover and Placehave are int, the
        /// prices are double, and the text columns are string. A NULL in any column makes its cast
        /// throw InvalidCastException.
        /// </summary>
        private static Tc_nopro_place GetTc_nopro_place(DataRow row)
        {
            Tc_nopro_place tc_nopro_place = new Tc_nopro_place();
            tc_nopro_place.Npid = (int)row["npid"];
            tc_nopro_place.Placename = (string)row["placename"];
            tc_nopro_place.Placetype = (string)row["placetype"];
            tc_nopro_place.Placetime = (int)row["placetime"];
            tc_nopro_place.Placeprice = (double)row["placeprice"];
            tc_nopro_place.Placeunti = (string)row["placeunti"];
            tc_nopro_place.Placetimeover = (int)row["placetimeover"];
            tc_nopro_place.Placehighmoney = (double)row["placehighmoney"];
            tc_nopro_place.Placehave = (int)row["placehave"];
            tc_nopro_place.Shopid = (int)row["shopid"];
            return tc_nopro_place;
        }

        private static SqlParameter[] GetParameters(Tc_nopro_place tc_nopro_place)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@npid", tc_nopro_place.Npid),
                new SqlParameter("@placename", tc_nopro_place.Placename),
                new SqlParameter("@placetype", tc_nopro_place.Placetype),
                new SqlParameter("@placetime", tc_nopro_place.Placetime),
                new SqlParameter("@placeprice", tc_nopro_place.Placeprice),
                new SqlParameter("@placeunti", tc_nopro_place.Placeunti),
                new SqlParameter("@placetimeover", tc_nopro_place.Placetimeover),
                new SqlParameter("@placehighmoney", tc_nopro_place.Placehighmoney),
                new SqlParameter("@placehave", tc_nopro_place.Placehave),
                new SqlParameter("@shopid", tc_nopro_place.Shopid)
            };
        }
    }
}
