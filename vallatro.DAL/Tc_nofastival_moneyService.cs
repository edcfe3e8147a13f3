/*
 * Maintains Tc_nofastival_money rows, each tying an amount (fmmoney) to fmstime and fmetime
 * values, an ftid, a pro_noplace_id and a shop. Insert, update and delete take their values from
 * GetParameters. Reads go through GetTc_nofastival_moneysBySql and the DataRow mapper
 * GetTc_nofastival_money. The key column is fmid: Add inserts a row, reads the generated fmid from
 * @@IDENTITY and loads the row by it, while update and delete match on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_nofastival_moneyService
    {
        public static Tc_nofastival_money AddTc_nofastival_money(Tc_nofastival_money tc_nofastival_money)
        {
            // fmid is left out because the database assigns it; select @@IDENTITY then returns
            // that value in the same result.
            string sql = "insert into Tc_nofastival_money (fmstime, fmetime, fmmoney, ftid, pro_noplace_id, shopid) values (@fmstime, @fmetime, @fmmoney, @ftid, @pro_noplace_id, @shopid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_nofastival_money)).Rows[0][0]);
            // Reads the row back, so the caller gets the stored values with the new Fmid set.
            return GetTc_nofastival_moneyByFmid(newId);
        }

        public static void DeleteTc_nofastival_money(Tc_nofastival_money tc_nofastival_money)
        {
            DeleteTc_nofastival_moneyByFmid(tc_nofastival_money.Fmid);
        }

        public static void DeleteTc_nofastival_moneyByFmid(int fmid)
        {
            // Returns nothing, so callers cannot tell a removed row from an fmid that had no row.
            DBHelper.ExecuteCommand("delete from Tc_nofastival_money where fmid = @fmid", new SqlParameter("@fmid", fmid));
        }

        public static void ModifyTc_nofastival_money(Tc_nofastival_money tc_nofastival_money)
        {
            // Matches on fmid only and overwrites shopid as well, so the update is not limited to
            // the row's current shop.
            string sql = "update Tc_nofastival_money set fmstime = @fmstime, fmetime = @fmetime, fmmoney = @fmmoney, ftid = @ftid, pro_noplace_id = @pro_noplace_id, shopid = @shopid where fmid = @fmid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_nofastival_money));
        }

        public static IList<Tc_nofastival_money> GetAllTc_nofastival_moneys()
        {
            return GetTc_nofastival_moneysBySql("select * from Tc_nofastival_money");
        }

        public static Tc_nofastival_money GetTc_nofastival_moneyByFmid(int fmid)
        {
            IList<Tc_nofastival_money> list = GetTc_nofastival_moneysBySql("select * from Tc_nofastival_money where fmid = @fmid", new SqlParameter("@fmid", fmid));
            // Null when no row has this fmid.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_nofastival_money> GetTc_nofastival_moneysBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_nofastival_money> list = new List<Tc_nofastival_money>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_nofastival_money(row));
            }
            return list;
        }

        private static Tc_nofastival_money GetTc_nofastival_money(DataRow row)
        {
            Tc_nofastival_money tc_nofastival_money = new Tc_nofastival_money();
            tc_nofastival_money.Fmid = (int)row["fmid"];
            // fmstime and fmetime are cast to string, so those columns hold text rather than
            // dates; fmmoney must be a float column to unbox as double, and any DBNull throws.
            tc_nofastival_money.Fmstime = (string)row["fmstime"];
            tc_nofastival_money.Fmetime = (string)row["fmetime"];
            tc_nofastival_money.Fmmoney = (double)row["fmmoney"];
            tc_nofastival_money.Ftid = (int)row["ftid"];
            tc_nofastival_money.Pro_noplace_id = (int)row["pro_noplace_id"];
            tc_nofastival_money.Shopid = (int)row["shopid"];
            return tc_nofastival_money;
        }

        private static SqlParameter[] GetParameters(Tc_nofastival_money tc_nofastival_money)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@fmid", tc_nofastival_money.Fmid),
                new SqlParameter("@fmstime", tc_nofastival_money.Fmstime),
                new SqlParameter("@fmetime", tc_nofastival_money.Fmetime),
                new SqlParameter("@fmmoney", tc_nofastival_money.Fmmoney),
                new SqlParameter("@ftid", tc_nofastival_money.Ftid),
                new SqlParameter("@pro_noplace_id", tc_nofastival_money.Pro_noplace_id),
                new SqlParameter("@shopid", tc_nofastival_money.Shopid)
            };
        }
    }
}
