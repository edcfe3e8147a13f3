/*
 * Records goods leaving stock in the Tc_goods_out table and builds report queries over those
 * records for one shop. The CRUD methods follow the same pattern as the other services:
 * GetParameters feeds inserts and updates, and GetTc_goods_outsBySql with GetTc_goods_out turns
 * result rows into objects. The three report methods share GetFromWhere, which returns the from
 * and where text and fills the caller's parameter list, so the SQL text and its parameters must
 * come from the same list in one call. Only rows whose OutStatus is 1 count in any report, and
 * ModifyOutStatus is what moves a row into or out of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_goods_outService
    {
        /// <summary>
        /// When a time string is not accepted by DBHelper.IsFilled, the range widens. The start
        /// falls back to the earliest value a SQL Server datetime accepts, and the end falls back
        /// to a date one day short of DateTime's last day.
        /// </summary>
        public static DataTable GetBySome(Tc_goods_info info, string startTime, string endTime, int shopId, string oper, string typename)
        {
            List<SqlParameter> values = new List<SqlParameter>();
            // A string that passes IsFilled but cannot be parsed by Convert.ToDateTime throws
            // FormatException before any query runs.
            DateTime start = DBHelper.IsFilled(startTime) ? Convert.ToDateTime(startTime) : new DateTime(1753, 1, 1);
            // The end is one day short because GetFromWhere adds a day to it; starting from the
            // last representable day, AddDays(1) would go past DateTime.MaxValue and throw.
            DateTime end = DBHelper.IsFilled(endTime) ? Convert.ToDateTime(endTime) : new DateTime(9999, 12, 30);
            // The provider filter is passed as an empty string, and the typename argument is used
            // rather than info.TypeName. The newest out dates come first.
            string sql = "select o.*, g.TypeName" + GetFromWhere(info.GoodsName, start, end, shopId, oper, typename, "", values) + " order by o.OutDate desc";
            return DBHelper.GetDataSet(sql, values.ToArray());
        }

        public static void ModifyOutStatus(int outId, bool outStatus)
        {
            // The bool is stored in OutStatus. True places the row in every report query, since
            // they all require OutStatus = 1, and false takes it out again.
            DBHelper.ExecuteCommand("update Tc_goods_out set OutStatus = @OutStatus where OutId = @OutId", new SqlParameter("@OutStatus", outStatus), new SqlParameter("@OutId", outId));
        }

        public static Tc_goods_out AddTc_goods_out(Tc_goods_out tc_goods_out)
        {
            string sql = "insert into Tc_goods_out (GiId, GoodsName, BarCode, Number, OutDate, ProId, ShopId, OutMan, Remark, OutStatus) values (@GiId, @GoodsName, @BarCode, @Number, @OutDate, @ProId, @ShopId, @OutMan, @Remark, @OutStatus); select @@IDENTITY";
            // @@IDENTITY arrives as a numeric value, hence Convert.ToInt32. The new row is then
            // read back so the returned object holds the stored OutId.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_goods_out)).Rows[0][0]);
            return GetTc_goods_outByOutId(newId);
        }

        public static void DeleteTc_goods_out(Tc_goods_out tc_goods_out)
        {
            DeleteTc_goods_outByOutId(tc_goods_out.OutId);
        }

        public static void DeleteTc_goods_outByOutId(int outId)
        {
            DBHelper.ExecuteCommand("delete from Tc_goods_out where OutId = @OutId", new SqlParameter("@OutId", outId));
        }

        public static void ModifyTc_goods_out(Tc_goods_out tc_goods_out)
        {
            string sql = "update Tc_goods_out set GiId = @GiId, GoodsName = @GoodsName, BarCode = @BarCode, Number = @Number, OutDate = @OutDate, ProId = @ProId, ShopId = @ShopId, OutMan = @OutMan, Remark = @Remark, OutStatus = @OutStatus where OutId = @OutId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_goods_out));
        }

        public static IList<Tc_goods_out> GetAllTc_goods_outs(int shopId)
        {
            return GetTc_goods_outsBySql("select * from Tc_goods_out where ShopId = @ShopId", new SqlParameter("@ShopId", shopId));
        }

        /// <summary>
        /// Only rows still at OutStatus 0, which the report queries leave out.
        /// </summary>
        public static IList<Tc_goods_out> GetAllTc_goods_outsnochuku(int shopId)
        {
            return GetTc_goods_outsBySql("select * from Tc_goods_out where ShopId = @ShopId and OutStatus = 0", new SqlParameter("@ShopId", shopId));
        }

        /// <summary>
        /// Only rows at OutStatus 1, the same set that GetFromWhere reports on.
        /// </summary>
        public static IList<Tc_goods_out> GetAllTc_goods_outschuku(int shopId)
        {
            return GetTc_goods_outsBySql("select * from Tc_goods_out where ShopId = @ShopId and OutStatus = 1", new SqlParameter("@ShopId", shopId));
        }

        public static Tc_goods_out GetTc_goods_outByOutId(int outId)
        {
            IList<Tc_goods_out> list = GetTc_goods_outsBySql("select * from Tc_goods_out where OutId = @OutId", new SqlParameter("@OutId", outId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Sums Number per calendar day. Convert style 120 produces text that begins yyyy-mm-dd,
        /// and keeping the first 10 characters drops the time, so all rows of one day fall into one
        /// group. Because that text is fixed width, ordering by OutDay is chronological. The
        /// operator filter is passed blank here.
        /// </summary>
        public static DataTable GetBySomeChart(Tc_goods_info info, DateTime startTime, DateTime endTime, string pro, int shopId)
        {
            List<SqlParameter> values = new List<SqlParameter>();
            string sql = "select convert(varchar(10), o.OutDate, 120) as OutDay, sum(o.Number) as Number" + GetFromWhere(info.GoodsName, startTime, endTime, shopId, "", info.TypeName, pro, values) + " group by convert(varchar(10), o.OutDate, 120) order by OutDay";
            return DBHelper.GetDataSet(sql, values.ToArray());
        }

        /// <summary>
        /// Totals Number per goods name within the range, with the operator and provider filters
        /// passed blank.
        /// </summary>
        public static DataTable GetChuKuChart(Tc_goods_info info, DateTime startTime, DateTime endTime, int shopId)
        {
            List<SqlParameter> values = new List<SqlParameter>();
            string sql = "select o.GoodsName, sum(o.Number) as Number" + GetFromWhere(info.GoodsName, startTime, endTime, shopId, "", info.TypeName, "", values) + " group by o.GoodsName order by o.GoodsName";
            return DBHelper.GetDataSet(sql, values.ToArray());
        }

        /// <summary>
        /// ShopId and the two time bounds are always added to the list first. Each DBHelper.Filter
        /// call then receives the same list along with a condition, a parameter name and a value,
        /// and the text it returns is appended to the where clause.
        /// </summary>
        private static string GetFromWhere(string goodsname, DateTime startTime, DateTime endTime, int shopId, string oper, string typename, string pro, List<SqlParameter> values)
        {
            values.Add(new SqlParameter("@ShopId", shopId));
            // The range is half open on whole days. The start is cut to midnight and the end
            // becomes midnight after its own day, so an end time of 15:30 still takes in rows from
            // later that evening.
            values.Add(new SqlParameter("@startTime", startTime.Date));
            values.Add(new SqlParameter("@endTime", endTime.Date.AddDays(1)));
            // The left joins keep out rows that have no matching goods or provider row. However,
            // the type and provider conditions compare joined columns, which are NULL for such
            // rows, so those rows drop out whenever that condition is part of the returned text.
            return " from Tc_goods_out o left join Tc_goods_info g on g.GiId = o.GiId left join Tc_goods_provider p on p.ProId = o.ProId where o.ShopId = @ShopId and o.OutStatus = 1 and o.OutDate >= @startTime and o.OutDate < @endTime"
                + DBHelper.Filter(values, "o.GoodsName like '%' + @goodsname + '%'", "@goodsname", goodsname)
                + DBHelper.Filter(values, "o.OutMan = @oper", "@oper", oper)
                + DBHelper.Filter(values, "g.TypeName = @typename", "@typename", typename)
                + DBHelper.Filter(values, "p.ProName = @pro", "@pro", pro);
        }

        private static IList<Tc_goods_out> GetTc_goods_outsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_goods_out> list = new List<Tc_goods_out>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_goods_out(row));
            }
            return list;
        }

        /// <summary>
        /// Direct casts: a NULL in any mapped column, such as Remark or BarCode, throws
        /// InvalidCastException.
        /// </summary>
        private static Tc_goods_out GetTc_goods_out(DataRow row)
        {
            Tc_goods_out tc_goods_out = new Tc_goods_out();
            tc_goods_out.OutId = (int)row["OutId"];
            tc_goods_out.GiId = (int)row["GiId"];
            tc_goods_out.GoodsName = (string)row["GoodsName"];
            tc_goods_out.BarCode = (string)row["BarCode"];
            tc_goods_out.Number = (int)row["Number"];
            tc_goods_out.OutDate = (DateTime)row["OutDate"];
            tc_goods_out.ProId = (int)row["ProId"];
            tc_goods_out.ShopId = (int)row["ShopId"];
            tc_goods_out.OutMan = (string)row["OutMan"];
            tc_goods_out.Remark = (string)row["Remark"];
            tc_goods_out.OutStatus = (bool)row["OutStatus"];
            return tc_goods_out;
        }

        private static SqlParameter[] GetParameters(Tc_goods_out tc_goods_out)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@OutId", tc_goods_out.OutId),
                new SqlParameter("@GiId", tc_goods_out.GiId),
                new SqlParameter("@GoodsName", tc_goods_out.GoodsName),
                new SqlParameter("@BarCode", tc_goods_out.BarCode),
                new SqlParameter("@Number", tc_goods_out.Number),
                new SqlParameter("@OutDate", tc_goods_out.OutDate),
                new SqlParameter("@ProId", tc_goods_out.ProId),
                new SqlParameter("@ShopId", tc_goods_out.ShopId),
                new SqlParameter("@OutMan", tc_goods_out.OutMan),
                new SqlParameter("@Remark", tc_goods_out.Remark),
                new SqlParameter("@OutStatus", tc_goods_out.OutStatus)
            };
        }
    }
}
