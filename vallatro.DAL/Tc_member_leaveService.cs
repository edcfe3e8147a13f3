/*
 * Stores and loads tc_member_leave records, each describing a leave or pause for a member card
 * with a shop number, day counts, date ranges and remarks. Writes send every field as a named
 * SqlParameter built by GetParameters. Reads go through GetTc_member_leavesBySql, which maps each
 * returned DataRow with GetTc_member_leave. Adding a record inserts it, fetches its identity value
 * and reads the row back by that id, so the returned object reflects what was stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_member_leaveService
    {
        public static Tc_member_leave AddTc_member_leave(Tc_member_leave tc_member_leave)
        {
            // The id column is not listed because the database supplies it; the appended select
            // @@IDENTITY returns that generated key from the same batch and session.
            string sql = "insert into tc_member_leave (Name, AssCardNum, AssCardFaceNum, VactionDays, VactionStartDate, VactionEndDate, VactionDate, ShopNum, VactionOrPause, PauseStartDate, PauseEndDate, CancelDate, Remarks) values (@Name, @AssCardNum, @AssCardFaceNum, @VactionDays, @VactionStartDate, @VactionEndDate, @VactionDate, @ShopNum, @VactionOrPause, @PauseStartDate, @PauseEndDate, @CancelDate, @Remarks); select @@IDENTITY";
            // @@IDENTITY arrives as a numeric value in the first cell of the first row, hence
            // Convert.ToInt32 rather than an unboxing cast.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_member_leave)).Rows[0][0]);
            return GetTc_member_leaveById(newId);
        }

        public static void DeleteTc_member_leave(Tc_member_leave tc_member_leave)
        {
            DeleteTc_member_leaveById(tc_member_leave.Id);
        }

        public static void DeleteTc_member_leaveById(int id)
        {
            // An id with no stored row makes SQL Server affect zero rows; the count is not
            // returned, so callers cannot tell the two cases apart.
            DBHelper.ExecuteCommand("delete from tc_member_leave where id = @id", new SqlParameter("@id", id));
        }

        public static bool ModifyTc_member_leave(Tc_member_leave tc_member_leave)
        {
            // True only when at least one row had this Id and was updated; false means no row
            // matched. Every column is overwritten, so fields the object leaves unset replace the
            // stored values.
            return DBHelper.ExecuteCommand("update tc_member_leave set Name = @Name, AssCardNum = @AssCardNum, AssCardFaceNum = @AssCardFaceNum, VactionDays = @VactionDays, VactionStartDate = @VactionStartDate, VactionEndDate = @VactionEndDate, VactionDate = @VactionDate, ShopNum = @ShopNum, VactionOrPause = @VactionOrPause, PauseStartDate = @PauseStartDate, PauseEndDate = @PauseEndDate, CancelDate = @CancelDate, Remarks = @Remarks where id = @id", GetParameters(tc_member_leave)) > 0;
        }

        public static IList<Tc_member_leave> GetAllTc_member_leaves()
        {
            return GetTc_member_leavesBySql("select * from tc_member_leave");
        }

        public static Tc_member_leave GetTc_member_leaveById(int id)
        {
            IList<Tc_member_leave> list = GetTc_member_leavesBySql("select * from tc_member_leave where id = @id", new SqlParameter("@id", id));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// This method is public, so callers may pass their own SQL; the query must return every
        /// column that GetTc_member_leave reads, under these names, or the mapping throws on the
        /// missing column.
        /// </summary>
        public static IList<Tc_member_leave> GetTc_member_leavesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_leave> list = new List<Tc_member_leave>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_member_leave(row));
            }
            return list;
        }

        private static Tc_member_leave GetTc_member_leave(DataRow row)
        {
            Tc_member_leave tc_member_leave = new Tc_member_leave();
            // Only VactionStartDate and VactionEndDate are read as DateTime; VactionDate and the
            // pause and cancel dates are cast to string, so those columns hold text, and a DBNull
            // in any column makes its cast throw.
            tc_member_leave.Id = (int)row["id"];
            tc_member_leave.Name = (string)row["Name"];
            tc_member_leave.AssCardNum = (string)row["AssCardNum"];
            tc_member_leave.AssCardFaceNum = (string)row["AssCardFaceNum"];
            tc_member_leave.VactionDays = (string)row["VactionDays"];
            tc_member_leave.VactionStartDate = (DateTime)row["VactionStartDate"];
            tc_member_leave.VactionEndDate = (DateTime)row["VactionEndDate"];
            tc_member_leave.VactionDate = (string)row["VactionDate"];
            tc_member_leave.ShopNum = (string)row["ShopNum"];
            tc_member_leave.VactionOrPause = (string)row["VactionOrPause"];
            tc_member_leave.PauseStartDate = (string)row["PauseStartDate"];
            tc_member_leave.PauseEndDate = (string)row["PauseEndDate"];
            tc_member_leave.CancelDate = (string)row["CancelDate"];
            tc_member_leave.Remarks = (string)row["Remarks"];
            return tc_member_leave;
        }

        private static SqlParameter[] GetParameters(Tc_member_leave tc_member_leave)
        {
            // The array also carries @id, which the insert ignores and the update uses in its
            // where clause, so one builder serves both statements.
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_member_leave.Id),
                new SqlParameter("@Name", tc_member_leave.Name),
                new SqlParameter("@AssCardNum", tc_member_leave.AssCardNum),
                new SqlParameter("@AssCardFaceNum", tc_member_leave.AssCardFaceNum),
                new SqlParameter("@VactionDays", tc_member_leave.VactionDays),
                new SqlParameter("@VactionStartDate", tc_member_leave.VactionStartDate),
                new SqlParameter("@VactionEndDate", tc_member_leave.VactionEndDate),
                new SqlParameter("@VactionDate", tc_member_leave.VactionDate),
                new SqlParameter("@ShopNum", tc_member_leave.ShopNum),
                new SqlParameter("@VactionOrPause", tc_member_leave.VactionOrPause),
                new SqlParameter("@PauseStartDate", tc_member_leave.PauseStartDate),
                new SqlParameter("@PauseEndDate", tc_member_leave.PauseEndDate),
                new SqlParameter("@CancelDate", tc_member_leave.CancelDate),
                new SqlParameter("@Remarks", tc_member_leave.Remarks)
            };
        }
    }
}
