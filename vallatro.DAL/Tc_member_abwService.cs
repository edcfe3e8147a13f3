/*
 * Stores Tc_member_abw rows, each pairing a name with a member id. Public methods send
 * parameterized SQL to DBHelper. GetParameters supplies the insert and update values, and
 * GetTc_member_abwsBySql maps result rows through GetTc_member_abw. Besides lookups by the row's
 * own id, GetByMemberId finds a row by its member, and both lookups return null when nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_member_abwService
    {
        public static Tc_member_abw AddTc_member_abw(Tc_member_abw tc_member_abw)
        {
            string sql = "insert into Tc_member_abw (Name, MemberId) values (@Name, @MemberId); select @@IDENTITY";
            // @@IDENTITY arrives as a numeric value, hence Convert.ToInt32. The stored row is then
            // reloaded so the returned object carries its AbwId.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_member_abw)).Rows[0][0]);
            return GetTc_member_abwByAbwId(newId);
        }

        public static void DeleteTc_member_abw(Tc_member_abw tc_member_abw)
        {
            DeleteTc_member_abwByAbwId(tc_member_abw.AbwId);
        }

        public static void DeleteTc_member_abwByAbwId(int abwId)
        {
            DBHelper.ExecuteCommand("delete from Tc_member_abw where abwId = @abwId", new SqlParameter("@abwId", abwId));
        }

        public static void ModifyTc_member_abw(Tc_member_abw tc_member_abw)
        {
            // The where clause names the key abwId, which matches the @abwId entry in
            // GetParameters; the insert ignores that entry.
            DBHelper.ExecuteCommand("update Tc_member_abw set Name = @Name, MemberId = @MemberId where abwId = @abwId", GetParameters(tc_member_abw));
        }

        public static IList<Tc_member_abw> GetAllTc_member_abws()
        {
            return GetTc_member_abwsBySql("select * from Tc_member_abw");
        }

        public static Tc_member_abw GetTc_member_abwByAbwId(int abwId)
        {
            IList<Tc_member_abw> list = GetTc_member_abwsBySql("select * from Tc_member_abw where abwId = @abwId", new SqlParameter("@abwId", abwId));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_member_abw GetByMemberId(int memberId)
        {
            // Returns the first row for the member, or null. With no order by, the choice among
            // several rows for one member is left to SQL Server.
            IList<Tc_member_abw> list = GetTc_member_abwsBySql("select * from Tc_member_abw where MemberId = @MemberId", new SqlParameter("@MemberId", memberId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_member_abw> GetTc_member_abwsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_abw> list = new List<Tc_member_abw>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_member_abw(row));
            }
            return list;
        }

        /// <summary>
        /// The key is read from the column abwId; a NULL in Name or MemberId makes its cast throw.
        /// </summary>
        private static Tc_member_abw GetTc_member_abw(DataRow row)
        {
            Tc_member_abw tc_member_abw = new Tc_member_abw();
            tc_member_abw.AbwId = (int)row["abwId"];
            tc_member_abw.Name = (string)row["Name"];
            tc_member_abw.MemberId = (int)row["MemberId"];
            return tc_member_abw;
        }

        private static SqlParameter[] GetParameters(Tc_member_abw tc_member_abw)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@abwId", tc_member_abw.AbwId),
                new SqlParameter("@Name", tc_member_abw.Name),
                new SqlParameter("@MemberId", tc_member_abw.MemberId)
            };
        }
    }
}
