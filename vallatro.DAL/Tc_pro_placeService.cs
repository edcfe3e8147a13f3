/*
 * Reads and writes the tc_pro_place table, keyed by placeid, as Tc_pro_place objects through
 * DBHelper. Besides the usual add, delete, modify and get-by-key methods, it offers lookups by
 * shop and by placename. Most reads go through GetTc_pro_placesBySql and the full row mapper.
 * GetTc_pro_placesByname instead runs caller-supplied SQL and fills only two properties. Both add
 * and modify return the row as reloaded from the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_pro_placeService
    {
        public static Tc_pro_place AddTc_pro_place(Tc_pro_place tc_pro_place)
        {
            string sql = "insert into tc_pro_place (placename, placenum, placetype, placetime, placeprice, placeunti, placetimeover, placehighmoney, placetomoney, placeover, placehave, palceso, shopid, placelowmoney, placest, placestt, placesf, plcolors) values (@placename, @placenum, @placetype, @placetime, @placeprice, @placeunti, @placetimeover, @placehighmoney, @placetomoney, @placeover, @placehave, @palceso, @shopid, @placelowmoney, @placest, @placestt, @placesf, @plcolors); select @@IDENTITY";
            // select @@IDENTITY returns the new placeid as a numeric value in the first cell;
            // Convert.ToInt32 makes it usable for the reload.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_pro_place)).Rows[0][0]);
            return GetTc_pro_placeByPlaceid(newId);
        }

        public static void DeleteTc_pro_place(Tc_pro_place tc_pro_place)
        {
            // Only Placeid is read. A null object throws NullReferenceException, and the int
            // result is dropped.
            DeleteTc_pro_placeByPlaceid(tc_pro_place.Placeid);
        }

        public static int DeleteTc_pro_placeByPlaceid(int placeid)
        {
            // Returns the int from ExecuteCommand for the delete.
            return DBHelper.ExecuteCommand("delete from tc_pro_place where placeid = @placeid", new SqlParameter("@placeid", placeid));
        }

        public static Tc_pro_place ModifyTc_pro_place(Tc_pro_place tc_pro_place)
        {
            // Every column except placeid is overwritten from the object. The row is chosen by
            // Placeid.
            string sql = "update tc_pro_place set placename = @placename, placenum = @placenum, placetype = @placetype, placetime = @placetime, placeprice = @placeprice, placeunti = @placeunti, placetimeover = @placetimeover, placehighmoney = @placehighmoney, placetomoney = @placetomoney, placeover = @placeover, placehave = @placehave, palceso = @palceso, shopid = @shopid, placelowmoney = @placelowmoney, placest = @placest, placestt = @placestt, placesf = @placesf, plcolors = @plcolors where placeid = @placeid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_pro_place));
            // Reloading means the caller gets the stored values. It returns null if no row has
            // that Placeid, for example when the update matched nothing.
            return GetTc_pro_placeByPlaceid(tc_pro_place.Placeid);
        }

        public static IList<Tc_pro_place> GetAllTc_pro_places()
        {
            return GetTc_pro_placesBySql("select * from tc_pro_place");
        }

        public static Tc_pro_place GetTc_pro_placeByPlaceid(int placeid)
        {
            IList<Tc_pro_place> list = GetTc_pro_placesBySql("select * from tc_pro_place where placeid = @placeid", new SqlParameter("@placeid", placeid));
            // First matching row, or null when placeid is unknown.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns every place of one shop; a shop with no places gives an empty list.
        /// </summary>
        public static IList<Tc_pro_place> GetAllTc_pro_placesByShopId(int shopid)
        {
            return GetTc_pro_placesBySql("select * from tc_pro_place where shopid = @shopid", new SqlParameter("@shopid", shopid));
        }

        /// <summary>
        /// Delegates directly to GetAllTc_pro_placesByShopId with the same shopid, so both give
        /// identical results.
        /// </summary>
        public static IList<Tc_pro_place> selectPlace(int shopid)
        {
            return GetAllTc_pro_placesByShopId(shopid);
        }

        /// <summary>
        /// Filters on placename, not on any price column. When names repeat, the first row returned
        /// wins, and no match gives null.
        /// </summary>
        public static Tc_pro_place GetTc_pro_placeBYprice(string name)
        {
            IList<Tc_pro_place> list = GetTc_pro_placesBySql("select * from tc_pro_place where placename = @placename", new SqlParameter("@placename", name));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Runs the given text as the complete SQL statement, with no parameters. Its result must
        /// contain placeid and placename columns of type int and string.
        /// </summary>
        public static IList<Tc_pro_place> GetTc_pro_placesByname(string tsql)
        {
            IList<Tc_pro_place> list = new List<Tc_pro_place>();
            foreach (DataRow row in DBHelper.GetDataSet(tsql).Rows)
            {
                Tc_pro_place tc_pro_place = new Tc_pro_place();
                // Only Placeid and Placename are filled; every other property keeps its default,
                // so these objects are not complete rows.
                tc_pro_place.Placeid = (int)row["placeid"];
                tc_pro_place.Placename = (string)row["placename"];
                list.Add(tc_pro_place);
            }
            return list;
        }

        /// <summary>
        /// One object per result row, in database order; no rows gives an empty list.
        /// </summary>
        private static IList<Tc_pro_place> GetTc_pro_placesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_pro_place> list = new List<Tc_pro_place>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_pro_place(row));
            }
            return list;
        }

        private static Tc_pro_place GetTc_pro_place(DataRow row)
        {
            // Placetype is an int column here, and Placetomoney, Palceso, Placest, Placestt,
            // Placesf and Plcolors are strings. Every cast needs that exact type, and a NULL
            // column throws InvalidCastException.
            Tc_pro_place tc_pro_place = new Tc_pro_place();
            tc_pro_place.Placeid = (int)row["placeid"];
            tc_pro_place.Placename = (string)row["placename"];
            tc_pro_place.Placenum = (int)row["placenum"];
            tc_pro_place.Placetype = (int)row["placetype"];
            tc_pro_place.Placetime = (int)row["placetime"];
            tc_pro_place.Placeprice = (double)row["placeprice"];
            tc_pro_place.Placeunti = (string)row["placeunti"];
            tc_pro_place.Placetimeover = (int)row["placetimeover"];
            tc_pro_place.Placehighmoney = (double)row["placehighmoney"];
            tc_pro_place.Placetomoney = (string)row["placetomoney"];
            tc_pro_place.Placeover = (double)row["placeover"];
            tc_pro_place.Placehave = (int)row["placehave"];
            tc_pro_place.Palceso = (string)row["palceso"];
            tc_pro_place.Shopid = (int)row["shopid"];
            tc_pro_place.Placelowmoney = (double)row["placelowmoney"];
            tc_pro_place.Placest = (string)row["placest"];
            tc_pro_place.Placestt = (string)row["placestt"];
            tc_pro_place.Placesf = (string)row["placesf"];
            tc_pro_place.Plcolors = (string)row["plcolors"];
            return tc_pro_place;
        }

        private static SqlParameter[] GetParameters(Tc_pro_place tc_pro_place)
        {
            // The array always includes @placeid, which only the update's where clause uses. The
            // insert ignores it.
            return new SqlParameter[]
            {
                new SqlParameter("@placeid", tc_pro_place.Placeid),
                new SqlParameter("@placename", tc_pro_place.Placename),
                new SqlParameter("@placenum", tc_pro_place.Placenum),
                new SqlParameter("@placetype", tc_pro_place.Placetype),
                new SqlParameter("@placetime", tc_pro_place.Placetime),
                new SqlParameter("@placeprice", tc_pro_place.Placeprice),
                new SqlParameter("@placeunti", tc_pro_place.Placeunti),
                new SqlParameter("@placetimeover", tc_pro_place.Placetimeover),
                new SqlParameter("@placehighmoney", tc_pro_place.Placehighmoney),
                new SqlParameter("@placetomoney", tc_pro_place.Placetomoney),
                new SqlParameter("@placeover", tc_pro_place.Placeover),
                new SqlParameter("@placehave", tc_pro_place.Placehave),
                new SqlParameter("@palceso", tc_pro_place.Palceso),
                new SqlParameter("@shopid", tc_pro_place.Shopid),
                new SqlParameter("@placelowmoney", tc_pro_place.Placelowmoney),
                new SqlParameter("@placest", tc_pro_place.Placest),
                new SqlParameter("@placestt", tc_pro_place.Placestt),
                new SqlParameter("@placesf", tc_pro_place.Placesf),
                new SqlParameter("@plcolors", tc_pro_place.Plcolors)
            };
        }
    }
}
