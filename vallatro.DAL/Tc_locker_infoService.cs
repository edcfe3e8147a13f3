/*
 * Manages locker rental records in the Tc_locker_info table, covering card id, state, locker name,
 * start and end times, days and charges. Writes use GetParameters, and reads use
 * GetTc_locker_infosBySql with the GetTc_locker_info row mapper. The card lookup orders by the
 * identity column, so a card with several rentals resolves to a single row. Records are not
 * narrowed by shop here; each row stores a Shopname string instead of a shop id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_locker_infoService
    {
        public static Tc_locker_info GetByCardIndex(string cardIndex)
        {
            // Ordering by Lockerid descending puts the highest id first, so with identity ids that
            // grow on each insert this is the most recently added rental for the card. For
            // example, rows 12 and 30 for one card return row 30. No rows gives null.
            IList<Tc_locker_info> list = GetTc_locker_infosBySql("select * from Tc_locker_info where Cardid = @Cardid order by Lockerid desc", new SqlParameter("@Cardid", cardIndex));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_locker_info AddTc_locker_info(Tc_locker_info tc_locker_info)
        {
            string sql = "insert into Tc_locker_info (Cardid, Lockerstate, Lockername, Coper, Stime, Etime, Days, Money, Summoney, PriceType, Shopname) values (@Cardid, @Lockerstate, @Lockername, @Coper, @Stime, @Etime, @Days, @Money, @Summoney, @PriceType, @Shopname); select @@IDENTITY";
            // @@IDENTITY is numeric, hence Convert.ToInt32. The new row is then read back by that
            // id.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_locker_info)).Rows[0][0]);
            return GetTc_locker_infoByLockerid(newId);
        }

        public static void DeleteTc_locker_info(Tc_locker_info tc_locker_info)
        {
            DeleteTc_locker_infoByLockerid(tc_locker_info.Lockerid);
        }

        public static void DeleteTc_locker_infoByLockerid(int lockerid)
        {
            // Removes the rental row by its key alone, whatever its Lockerstate.
            DBHelper.ExecuteCommand("delete from Tc_locker_info where Lockerid = @Lockerid", new SqlParameter("@Lockerid", lockerid));
        }

        public static void ModifyTc_locker_info(Tc_locker_info tc_locker_info)
        {
            string sql = "update Tc_locker_info set Cardid = @Cardid, Lockerstate = @Lockerstate, Lockername = @Lockername, Coper = @Coper, Stime = @Stime, Etime = @Etime, Days = @Days, Money = @Money, Summoney = @Summoney, PriceType = @PriceType, Shopname = @Shopname where Lockerid = @Lockerid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_locker_info));
        }

        public static IList<Tc_locker_info> GetAllTc_locker_infos()
        {
            // Every rental of every shop, in no stated order.
            return GetTc_locker_infosBySql("select * from Tc_locker_info");
        }

        public static Tc_locker_info GetTc_locker_infoByLockerid(int lockerid)
        {
            IList<Tc_locker_info> list = GetTc_locker_infosBySql("select * from Tc_locker_info where Lockerid = @Lockerid", new SqlParameter("@Lockerid", lockerid));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_locker_info> GetTc_locker_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_locker_info> list = new List<Tc_locker_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_locker_info(row));
            }
            return list;
        }

        /// <summary>
        /// Money is read as text and Summoney as a double. The Summoney cast only succeeds when the
        /// column yields a double, such as a SQL float; a real or decimal column would make it
        /// throw, as would a NULL in any column.
        /// </summary>
        private static Tc_locker_info GetTc_locker_info(DataRow row)
        {
            Tc_locker_info tc_locker_info = new Tc_locker_info();
            tc_locker_info.Lockerid = (int)row["Lockerid"];
            tc_locker_info.Cardid = (string)row["Cardid"];
            tc_locker_info.Lockerstate = (int)row["Lockerstate"];
            tc_locker_info.Lockername = (string)row["Lockername"];
            tc_locker_info.Coper = (string)row["Coper"];
            tc_locker_info.Stime = (DateTime)row["Stime"];
            tc_locker_info.Etime = (DateTime)row["Etime"];
            tc_locker_info.Days = (int)row["Days"];
            tc_locker_info.Money = (string)row["Money"];
            tc_locker_info.Summoney = (double)row["Summoney"];
            tc_locker_info.PriceType = (string)row["PriceType"];
            tc_locker_info.Shopname = (string)row["Shopname"];
            return tc_locker_info;
        }

        private static SqlParameter[] GetParameters(Tc_locker_info tc_locker_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@Lockerid", tc_locker_info.Lockerid),
                new SqlParameter("@Cardid", tc_locker_info.Cardid),
                new SqlParameter("@Lockerstate", tc_locker_info.Lockerstate),
                new SqlParameter("@Lockername", tc_locker_info.Lockername),
                new SqlParameter("@Coper", tc_locker_info.Coper),
                new SqlParameter("@Stime", tc_locker_info.Stime),
                new SqlParameter("@Etime", tc_locker_info.Etime),
                new SqlParameter("@Days", tc_locker_info.Days),
                new SqlParameter("@Money", tc_locker_info.Money),
                new SqlParameter("@Summoney", tc_locker_info.Summoney),
                new SqlParameter("@PriceType", tc_locker_info.PriceType),
                new SqlParameter("@Shopname", tc_locker_info.Shopname)
            };
        }
    }
}
