/*
 * Manages Tc_goods_check rows through DBHelper, and most reads are limited to one ShopId. The IsOk
 * bit splits each shop's rows into two groups: GetAllTc_goods_checksd returns those with IsOk 0
 * and GetAllTc_goods_checksy those with IsOk 1. ModifyIsOk moves a row between the groups by
 * changing only that bit. A full update, by contrast, rewrites every column from the object. Every
 * query feeds GetTc_goods_checksBySql and the mapper GetTc_goods_check, and insert and update take
 * their bindings from GetParameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_goods_checkService
    {
        public static void ModifyIsOk(int gcId, bool isok)
        {
            // Only the IsOk column changes, and the rest of the row stays as stored. Calling this
            // with the value a row already has leaves the row unchanged.
            DBHelper.ExecuteCommand("update Tc_goods_check set IsOk = @IsOk where GcId = @GcId", new SqlParameter("@IsOk", isok), new SqlParameter("@GcId", gcId));
        }

        public static IList<Tc_goods_check> GetAllTc_goods_checksd(int shopId)
        {
            // IsOk = 0 selects the unset rows of this shop. Rows from other shops are left out
            // even if their IsOk matches.
            return GetTc_goods_checksBySql("select * from Tc_goods_check where ShopId = @ShopId and IsOk = 0", new SqlParameter("@ShopId", shopId));
        }

        public static IList<Tc_goods_check> GetAllTc_goods_checksy(int shopId)
        {
            return GetTc_goods_checksBySql("select * from Tc_goods_check where ShopId = @ShopId and IsOk = 1", new SqlParameter("@ShopId", shopId));
        }

        /// <summary>
        /// GcId is generated by the database. The other ten columns come from the object, including
        /// IsOk, so a new check can start in either group.
        /// </summary>
        public static Tc_goods_check AddTc_goods_check(Tc_goods_check tc_goods_check)
        {
            string sql = "insert into Tc_goods_check (GiId, PaperNum, CheckNum, Cause, Checker, Pwd, IsOk, ShopId, CheckType, InDate) values (@GiId, @PaperNum, @CheckNum, @Cause, @Checker, @Pwd, @IsOk, @ShopId, @CheckType, @InDate); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_goods_check)).Rows[0][0]);
            // The result is the stored row, fetched by the identity reported by the batch.
            return GetTc_goods_checkByGcId(newId);
        }

        public static void DeleteTc_goods_check(Tc_goods_check tc_goods_check)
        {
            DeleteTc_goods_checkByGcId(tc_goods_check.GcId);
        }

        public static void DeleteTc_goods_checkByGcId(int gcId)
        {
            DBHelper.ExecuteCommand("delete from Tc_goods_check where GcId = @GcId", new SqlParameter("@GcId", gcId));
        }

        public static void ModifyTc_goods_check(Tc_goods_check tc_goods_check)
        {
            // This full update also rewrites IsOk, ShopId and InDate. An object loaded before a
            // ModifyIsOk call would reset IsOk to its older value.
            string sql = "update Tc_goods_check set GiId = @GiId, PaperNum = @PaperNum, CheckNum = @CheckNum, Cause = @Cause, Checker = @Checker, Pwd = @Pwd, IsOk = @IsOk, ShopId = @ShopId, CheckType = @CheckType, InDate = @InDate where GcId = @GcId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_goods_check));
        }

        public static IList<Tc_goods_check> GetAllTc_goods_checks(int shopId)
        {
            // Returns every check for the shop whatever its IsOk value, which is the two filtered
            // lists combined.
            return GetTc_goods_checksBySql("select * from Tc_goods_check where ShopId = @ShopId", new SqlParameter("@ShopId", shopId));
        }

        public static Tc_goods_check GetTc_goods_checkByGcId(int gcId)
        {
            IList<Tc_goods_check> list = GetTc_goods_checksBySql("select * from Tc_goods_check where GcId = @GcId", new SqlParameter("@GcId", gcId));
            // Null means no row has this GcId.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_goods_check> GetTc_goods_checksBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_goods_check> list = new List<Tc_goods_check>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_goods_check(row));
            }
            return list;
        }

        private static Tc_goods_check GetTc_goods_check(DataRow row)
        {
            Tc_goods_check tc_goods_check = new Tc_goods_check();
            tc_goods_check.GcId = (int)row["GcId"];
            tc_goods_check.GiId = (int)row["GiId"];
            tc_goods_check.PaperNum = (int)row["PaperNum"];
            tc_goods_check.CheckNum = (int)row["CheckNum"];
            tc_goods_check.Cause = (string)row["Cause"];
            tc_goods_check.Checker = (string)row["Checker"];
            tc_goods_check.Pwd = (string)row["Pwd"];
            // IsOk is unboxed as bool, which matches the 0 and 1 values the queries above compare
            // against. InDate must be a non-null date-time value.
            tc_goods_check.IsOk = (bool)row["IsOk"];
            tc_goods_check.ShopId = (int)row["ShopId"];
            tc_goods_check.CheckType = (string)row["CheckType"];
            tc_goods_check.InDate = (DateTime)row["InDate"];
            return tc_goods_check;
        }

        private static SqlParameter[] GetParameters(Tc_goods_check tc_goods_check)
        {
            // @GcId is used only by the update's where clause. The insert ignores it.
            return new SqlParameter[]
            {
                new SqlParameter("@GcId", tc_goods_check.GcId),
                new SqlParameter("@GiId", tc_goods_check.GiId),
                new SqlParameter("@PaperNum", tc_goods_check.PaperNum),
                new SqlParameter("@CheckNum", tc_goods_check.CheckNum),
                new SqlParameter("@Cause", tc_goods_check.Cause),
                new SqlParameter("@Checker", tc_goods_check.Checker),
                new SqlParameter("@Pwd", tc_goods_check.Pwd),
                new SqlParameter("@IsOk", tc_goods_check.IsOk),
                new SqlParameter("@ShopId", tc_goods_check.ShopId),
                new SqlParameter("@CheckType", tc_goods_check.CheckType),
                new SqlParameter("@InDate", tc_goods_check.InDate)
            };
        }
    }
}
