/*
 * Reads and writes Tc_favmoney_info rows via DBHelper. It can look them up by favid, fetch all of
 * them, or fetch those belonging to one cardinfoid. Each query result goes through
 * GetTc_favmoney_infosBySql and GetTc_favmoney_info. GetParameters supplies the values bound by
 * both insert and update. The add method returns the row as stored, fetched again by the key
 * produced during the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_favmoney_infoService
    {
        public static Tc_favmoney_info AddTc_favmoney_info(Tc_favmoney_info tc_favmoney_info)
        {
            // Because favid is generated by the database, it appears neither in the column list
            // nor in the values.
            string sql = "insert into Tc_favmoney_info (favtype, smoney, emoney, givemoney, cardinfoid) values (@favtype, @smoney, @emoney, @givemoney, @cardinfoid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_favmoney_info)).Rows[0][0]);
            // A null result here would mean the row with the new key could not be read back.
            return GetTc_favmoney_infoByFavid(newId);
        }

        public static void DeleteTc_favmoney_info(Tc_favmoney_info tc_favmoney_info)
        {
            DeleteTc_favmoney_infoByFavid(tc_favmoney_info.Favid);
        }

        public static int DeleteTc_favmoney_infoByFavid(int favid)
        {
            // Passes on the int that DBHelper.ExecuteCommand returns, so callers can inspect it
            // after deleting by favid.
            return DBHelper.ExecuteCommand("delete from Tc_favmoney_info where favid = @favid", new SqlParameter("@favid", favid));
        }

        public static int ModifyTc_favmoney_info(Tc_favmoney_info tc_favmoney_info)
        {
            string sql = "update Tc_favmoney_info set favtype = @favtype, smoney = @smoney, emoney = @emoney, givemoney = @givemoney, cardinfoid = @cardinfoid where favid = @favid";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_favmoney_info));
        }

        public static IList<Tc_favmoney_info> GetTc_favmoney_infoBycardId(int cardid)
        {
            // Several rows may share one cardinfoid, so a list comes back. It is empty when the
            // card has no rows.
            return GetTc_favmoney_infosBySql("select * from Tc_favmoney_info where cardinfoid = @cardinfoid", new SqlParameter("@cardinfoid", cardid));
        }

        public static IList<Tc_favmoney_info> GetAllTc_favmoney_infos()
        {
            return GetTc_favmoney_infosBySql("select * from Tc_favmoney_info");
        }

        public static Tc_favmoney_info GetTc_favmoney_infoByFavid(int favid)
        {
            IList<Tc_favmoney_info> list = GetTc_favmoney_infosBySql("select * from Tc_favmoney_info where favid = @favid", new SqlParameter("@favid", favid));
            // No matching favid gives null. Callers must check for it before using the result.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_favmoney_info> GetTc_favmoney_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_favmoney_info> list = new List<Tc_favmoney_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_favmoney_info(row));
            }
            return list;
        }

        private static Tc_favmoney_info GetTc_favmoney_info(DataRow row)
        {
            Tc_favmoney_info tc_favmoney_info = new Tc_favmoney_info();
            tc_favmoney_info.Favid = (int)row["favid"];
            // Favtype and Givemoney are read as strings while Smoney and Emoney are read as
            // double. A NULL in any of these columns makes the cast throw.
            tc_favmoney_info.Favtype = (string)row["favtype"];
            tc_favmoney_info.Smoney = (double)row["smoney"];
            tc_favmoney_info.Emoney = (double)row["emoney"];
            tc_favmoney_info.Givemoney = (string)row["givemoney"];
            tc_favmoney_info.Cardinfoid = (int)row["cardinfoid"];
            return tc_favmoney_info;
        }

        private static SqlParameter[] GetParameters(Tc_favmoney_info tc_favmoney_info)
        {
            // The update binds @favid in its where clause, but the insert does not reference it.
            return new SqlParameter[]
            {
                new SqlParameter("@favid", tc_favmoney_info.Favid),
                new SqlParameter("@favtype", tc_favmoney_info.Favtype),
                new SqlParameter("@smoney", tc_favmoney_info.Smoney),
                new SqlParameter("@emoney", tc_favmoney_info.Emoney),
                new SqlParameter("@givemoney", tc_favmoney_info.Givemoney),
                new SqlParameter("@cardinfoid", tc_favmoney_info.Cardinfoid)
            };
        }
    }
}
