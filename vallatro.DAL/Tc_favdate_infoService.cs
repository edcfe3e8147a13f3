/*
 * Stores and loads Tc_favdate_info rows through DBHelper. Lookups by card go through
 * GetFavDateByCardid, which filters on cardinfoid. All queries funnel into
 * GetTc_favdate_infosBySql, and each row is turned into an object by GetTc_favdate_info. An add
 * inserts the row and then fetches it again by its generated favdateid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_favdate_infoService
    {
        public static Tc_favdate_info AddTc_favdate_info(Tc_favdate_info tc_favdate_info)
        {
            // The trailing select @@IDENTITY runs in the same batch as the insert, so its one-row
            // result carries the new favdateid.
            string sql = "insert into Tc_favdate_info (smoney, emoney, longdate, cardinfoid) values (@smoney, @emoney, @longdate, @cardinfoid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_favdate_info)).Rows[0][0]);
            return GetTc_favdate_infoByFavdateid(newId);
        }

        public static void DeleteTc_favdate_info(Tc_favdate_info tc_favdate_info)
        {
            // Only Favdateid identifies the row, and the count returned by the key-based delete is
            // dropped.
            DeleteTc_favdate_infoByFavdateid(tc_favdate_info.Favdateid);
        }

        public static int DeleteTc_favdate_infoByFavdateid(int favdateid)
        {
            return DBHelper.ExecuteCommand("delete from Tc_favdate_info where favdateid = @favdateid", new SqlParameter("@favdateid", favdateid));
        }

        public static int ModifyTc_favdate_info(Tc_favdate_info tc_favdate_info)
        {
            // Every column except the key is rewritten. A caller that changes one field must first
            // load the full record so the others are not reset.
            string sql = "update Tc_favdate_info set smoney = @smoney, emoney = @emoney, longdate = @longdate, cardinfoid = @cardinfoid where favdateid = @favdateid";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_favdate_info));
        }

        /// <summary>
        /// Returns every row for the card, in no guaranteed order because the query has no order
        /// by. The list is empty, not null, when the card has none.
        /// </summary>
        public static IList<Tc_favdate_info> GetFavDateByCardid(int cardId)
        {
            return GetTc_favdate_infosBySql("select * from Tc_favdate_info where cardinfoid = @cardinfoid", new SqlParameter("@cardinfoid", cardId));
        }

        public static IList<Tc_favdate_info> GetAllTc_favdate_infos()
        {
            return GetTc_favdate_infosBySql("select * from Tc_favdate_info");
        }

        public static Tc_favdate_info GetTc_favdate_infoByFavdateid(int favdateid)
        {
            IList<Tc_favdate_info> list = GetTc_favdate_infosBySql("select * from Tc_favdate_info where favdateid = @favdateid", new SqlParameter("@favdateid", favdateid));
            // Returns null when the key is not found. Otherwise it returns the first row, which is
            // the only one if favdateid is unique.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_favdate_info> GetTc_favdate_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_favdate_info> list = new List<Tc_favdate_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_favdate_info(row));
            }
            return list;
        }

        private static Tc_favdate_info GetTc_favdate_info(DataRow row)
        {
            Tc_favdate_info tc_favdate_info = new Tc_favdate_info();
            tc_favdate_info.Favdateid = (int)row["favdateid"];
            // Smoney and Emoney are read as double and Longdate as int. The column types must
            // match or the unboxing casts throw.
            tc_favdate_info.Smoney = (double)row["smoney"];
            tc_favdate_info.Emoney = (double)row["emoney"];
            tc_favdate_info.Longdate = (int)row["longdate"];
            tc_favdate_info.Cardinfoid = (int)row["cardinfoid"];
            return tc_favdate_info;
        }

        private static SqlParameter[] GetParameters(Tc_favdate_info tc_favdate_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@favdateid", tc_favdate_info.Favdateid),
                new SqlParameter("@smoney", tc_favdate_info.Smoney),
                new SqlParameter("@emoney", tc_favdate_info.Emoney),
                new SqlParameter("@longdate", tc_favdate_info.Longdate),
                new SqlParameter("@cardinfoid", tc_favdate_info.Cardinfoid)
            };
        }
    }
}
