/*
 * Records Tc_goods_in entries through DBHelper and reports on them for one shop. Plain reads go
 * through GetTc_goods_insBySql and the mapper GetTc_goods_in, and split rows by the InStatus bit:
 * GetAllTc_goods_ins returns InStatus 0, GetAllTc_goods_insruku InStatus 1 and
 * GetAllTc_goods_insall both. ModifyInStatus changes only that bit. The three report methods
 * return raw DataTables and share GetWhere, which fills a parameter list and returns the matching
 * where clause. As a result, these reports cover only rows with InStatus 1 within a day range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_goods_inService
    {
        public static DataTable GetBySome(string goodstype, string username, string goodsname, DateTime startTime, DateTime endTime, int shopId)
        {
            List<SqlParameter> values = new List<SqlParameter>();
            // GetWhere runs while this string is built and fills values as it goes. The list
            // therefore has to be turned into an array on the next line, after this statement.
            string sql = "select i.*, g.TypeName from Tc_goods_in i left join Tc_goods_info g on g.GiId = i.GiId" + GetWhere(goodstype, username, goodsname, startTime, endTime, shopId, values) + " order by i.InDate desc";
            return DBHelper.GetDataSet(sql, values.ToArray());
        }

        public static void ModifyInStatus(bool inStatus, int inId)
        {
            // Only InStatus changes. Setting it to true makes the row visible to the reports,
            // which filter on i.InStatus = 1.
            DBHelper.ExecuteCommand("update Tc_goods_in set InStatus = @InStatus where InId = @InId", new SqlParameter("@InStatus", inStatus), new SqlParameter("@InId", inId));
        }

        public static IList<Tc_goods_in> GetByGiId(int giId)
        {
            // Returns all entries for one goods item regardless of shop or InStatus.
            return GetTc_goods_insBySql("select * from Tc_goods_in where GiId = @GiId", new SqlParameter("@GiId", giId));
        }

        public static Tc_goods_in AddTc_goods_in(Tc_goods_in tc_goods_in)
        {
            // InId is generated by the database. The identity select in the same batch returns it,
            // so the saved row can be reloaded.
            string sql = "insert into Tc_goods_in (GiId, GoodsName, BarCode, Number, InDate, ProId, ShopId, InMan, Remark, InStatus) values (@GiId, @GoodsName, @BarCode, @Number, @InDate, @ProId, @ShopId, @InMan, @Remark, @InStatus); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_goods_in)).Rows[0][0]);
            return GetTc_goods_inByInId(newId);
        }

        public static void DeleteTc_goods_in(Tc_goods_in tc_goods_in)
        {
            DeleteTc_goods_inByInId(tc_goods_in.InId);
        }

        public static void DeleteTc_goods_inByInId(int inId)
        {
            DBHelper.ExecuteCommand("delete from Tc_goods_in where InId = @InId", new SqlParameter("@InId", inId));
        }

        public static void ModifyTc_goods_in(Tc_goods_in tc_goods_in)
        {
            // All ten data columns are overwritten from the object, and InStatus is among them. A
            // stale object can therefore undo an earlier ModifyInStatus.
            string sql = "update Tc_goods_in set GiId = @GiId, GoodsName = @GoodsName, BarCode = @BarCode, Number = @Number, InDate = @InDate, ProId = @ProId, ShopId = @ShopId, InMan = @InMan, Remark = @Remark, InStatus = @InStatus where InId = @InId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_goods_in));
        }

        public static IList<Tc_goods_in> GetAllTc_goods_ins(int shopId)
        {
            // Lists this shop's entries with InStatus 0. Once ModifyInStatus sets the bit, a row
            // moves to GetAllTc_goods_insruku.
            return GetTc_goods_insBySql("select * from Tc_goods_in where ShopId = @ShopId and InStatus = 0", new SqlParameter("@ShopId", shopId));
        }

        public static IList<Tc_goods_in> GetAllTc_goods_insruku(int shopId)
        {
            return GetTc_goods_insBySql("select * from Tc_goods_in where ShopId = @ShopId and InStatus = 1", new SqlParameter("@ShopId", shopId));
        }

        public static IList<Tc_goods_in> GetAllTc_goods_insall(int shopId)
        {
            return GetTc_goods_insBySql("select * from Tc_goods_in where ShopId = @ShopId", new SqlParameter("@ShopId", shopId));
        }

        public static Tc_goods_in GetTc_goods_inByInId(int inId)
        {
            IList<Tc_goods_in> list = GetTc_goods_insBySql("select * from Tc_goods_in where InId = @InId", new SqlParameter("@InId", inId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Only TypeName and GoodsName are taken from info, and the user filter gets an empty
        /// string, so a null info throws before the query runs.
        /// </summary>
        public static DataTable GetBySomeChart(Tc_goods_info info, DateTime startTime, DateTime endTime, int shopId)
        {
            List<SqlParameter> values = new List<SqlParameter>();
            // convert with style 120 gives the date as year-month-day followed by the time.
            // Cutting it to varchar(10) keeps only the date, so the grouping sums Number per
            // calendar day, and InDay sorts chronologically as text.
            string sql = "select convert(varchar(10), i.InDate, 120) as InDay, sum(i.Number) as Number from Tc_goods_in i left join Tc_goods_info g on g.GiId = i.GiId" + GetWhere(info.TypeName, "", info.GoodsName, startTime, endTime, shopId, values) + " group by convert(varchar(10), i.InDate, 120) order by InDay";
            return DBHelper.GetDataSet(sql, values.ToArray());
        }

        public static DataTable GetRuKuChart(string goodstype, string username, string goodsname, DateTime startTime, DateTime endTime, int shopId)
        {
            List<SqlParameter> values = new List<SqlParameter>();
            // Totals Number for each goods name over the same filtered range, returning one row
            // per name in alphabetical order.
            string sql = "select i.GoodsName, sum(i.Number) as Number from Tc_goods_in i left join Tc_goods_info g on g.GiId = i.GiId" + GetWhere(goodstype, username, goodsname, startTime, endTime, shopId, values) + " group by i.GoodsName order by i.GoodsName";
            return DBHelper.GetDataSet(sql, values.ToArray());
        }

        private static string GetWhere(string goodstype, string username, string goodsname, DateTime startTime, DateTime endTime, int shopId, List<SqlParameter> values)
        {
            // These three parameters are added on every call. The optional filters below may add
            // more to the same list.
            values.Add(new SqlParameter("@ShopId", shopId));
            values.Add(new SqlParameter("@startTime", startTime.Date));
            // The range is half-open. A start time of 14:00 becomes midnight of that day, and an
            // end time of 09:30 becomes midnight of the following day, so the whole end day is
            // included and nothing from the next day is.
            values.Add(new SqlParameter("@endTime", endTime.Date.AddDays(1)));
            // The fixed conditions come first, and each DBHelper.Filter call receives the shared
            // values list, a condition, a parameter name and a value. Whatever text it returns is
            // added to the clause. The type filter tests the left-joined g.TypeName, so entries
            // with no matching Tc_goods_info row have no TypeName and fail that test.
            return " where i.ShopId = @ShopId and i.InStatus = 1 and i.InDate >= @startTime and i.InDate < @endTime"
                + DBHelper.Filter(values, "g.TypeName = @goodstype", "@goodstype", goodstype)
                + DBHelper.Filter(values, "i.InMan = @username", "@username", username)
                + DBHelper.Filter(values, "i.GoodsName like '%' + @goodsname + '%'", "@goodsname", goodsname);
        }

        private static IList<Tc_goods_in> GetTc_goods_insBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_goods_in> list = new List<Tc_goods_in>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_goods_in(row));
            }
            return list;
        }

        private static Tc_goods_in GetTc_goods_in(DataRow row)
        {
            Tc_goods_in tc_goods_in = new Tc_goods_in();
            tc_goods_in.InId = (int)row["InId"];
            tc_goods_in.GiId = (int)row["GiId"];
            tc_goods_in.GoodsName = (string)row["GoodsName"];
            tc_goods_in.BarCode = (string)row["BarCode"];
            tc_goods_in.Number = (int)row["Number"];
            tc_goods_in.InDate = (DateTime)row["InDate"];
            tc_goods_in.ProId = (int)row["ProId"];
            tc_goods_in.ShopId = (int)row["ShopId"];
            tc_goods_in.InMan = (string)row["InMan"];
            tc_goods_in.Remark = (string)row["Remark"];
            // InStatus is unboxed as bool, and Remark and BarCode as strings. A NULL in any mapped
            // column throws during this conversion.
            tc_goods_in.InStatus = (bool)row["InStatus"];
            return tc_goods_in;
        }

        private static SqlParameter[] GetParameters(Tc_goods_in tc_goods_in)
        {
            // The update uses @InId in its where clause. The insert text does not refer to it.
            return new SqlParameter[]
            {
                new SqlParameter("@InId", tc_goods_in.InId),
                new SqlParameter("@GiId", tc_goods_in.GiId),
                new SqlParameter("@GoodsName", tc_goods_in.GoodsName),
                new SqlParameter("@BarCode", tc_goods_in.BarCode),
                new SqlParameter("@Number", tc_goods_in.Number),
                new SqlParameter("@InDate", tc_goods_in.InDate),
                new SqlParameter("@ProId", tc_goods_in.ProId),
                new SqlParameter("@ShopId", tc_goods_in.ShopId),
                new SqlParameter("@InMan", tc_goods_in.InMan),
                new SqlParameter("@Remark", tc_goods_in.Remark),
                new SqlParameter("@InStatus", tc_goods_in.InStatus)
            };
        }
    }
}
