/*
 * Handles the Tc_place_yuyue table, keyed by yuyueid, with both object mapping and one raw query.
 * The standard insert, update, delete and lookup methods share GetParameters for writes and
 * GetTc_place_yuyuesBySql with the GetTc_place_yuyue mapper for reads. ModifyByYuyueId changes
 * just ystime and ystate. getYuyuestate returns a DataTable filtered by state and shop, with
 * optional time bounds. Adding reloads the new row by the identity returned from select
 * @@IDENTITY.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_place_yuyueService
    {
        public static Tc_place_yuyue AddTc_place_yuyue(Tc_place_yuyue tc_place_yuyue)
        {
            string sql = "insert into Tc_place_yuyue (shopid, pdid, ystime, yetime, yyear, yphone, yname, ytype, ymoney, ystate, yaddtime, ymeberid, yremark, ycall, ymoneytype, onetype, ybianhao, ytimes, ycaozuo, ykefu, isbao, cardnum, zhijiekoufei, yjmoney, extendTime, cancelyuyueTime, cancelusername, twotype) values (@shopid, @pdid, @ystime, @yetime, @yyear, @yphone, @yname, @ytype, @ymoney, @ystate, @yaddtime, @ymeberid, @yremark, @ycall, @ymoneytype, @onetype, @ybianhao, @ytimes, @ycaozuo, @ykefu, @isbao, @cardnum, @zhijiekoufei, @yjmoney, @extendTime, @cancelyuyueTime, @cancelusername, @twotype); select @@IDENTITY";
            // The first cell holds the identity as a numeric value, so Convert.ToInt32 is needed
            // before it can be used to reload the inserted row.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_place_yuyue)).Rows[0][0]);
            return GetTc_place_yuyueByYuyueid(newId);
        }

        public static void DeleteTc_place_yuyue(Tc_place_yuyue tc_place_yuyue)
        {
            // Deletion uses only Yuyueid. A null argument throws NullReferenceException, and the
            // command's result is discarded.
            DeleteTc_place_yuyueByYuyueid(tc_place_yuyue.Yuyueid);
        }

        public static void DeleteTc_place_yuyueByYuyueid(int yuyueid)
        {
            DBHelper.ExecuteCommand("delete from Tc_place_yuyue where yuyueid = @yuyueid", new SqlParameter("@yuyueid", yuyueid));
        }

        public static void ModifyTc_place_yuyue(Tc_place_yuyue tc_place_yuyue)
        {
            // Every column except yuyueid is overwritten from the object, so a partly filled
            // object overwrites stored values with its defaults. The row is matched by Yuyueid.
            string sql = "update Tc_place_yuyue set shopid = @shopid, pdid = @pdid, ystime = @ystime, yetime = @yetime, yyear = @yyear, yphone = @yphone, yname = @yname, ytype = @ytype, ymoney = @ymoney, ystate = @ystate, yaddtime = @yaddtime, ymeberid = @ymeberid, yremark = @yremark, ycall = @ycall, ymoneytype = @ymoneytype, onetype = @onetype, ybianhao = @ybianhao, ytimes = @ytimes, ycaozuo = @ycaozuo, ykefu = @ykefu, isbao = @isbao, cardnum = @cardnum, zhijiekoufei = @zhijiekoufei, yjmoney = @yjmoney, extendTime = @extendTime, cancelyuyueTime = @cancelyuyueTime, cancelusername = @cancelusername, twotype = @twotype where yuyueid = @yuyueid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_place_yuyue));
        }

        public static IList<Tc_place_yuyue> GetAllTc_place_yuyues()
        {
            return GetTc_place_yuyuesBySql("select * from Tc_place_yuyue");
        }

        public static Tc_place_yuyue GetTc_place_yuyueByYuyueid(int yuyueid)
        {
            IList<Tc_place_yuyue> list = GetTc_place_yuyuesBySql("select * from Tc_place_yuyue where yuyueid = @yuyueid", new SqlParameter("@yuyueid", yuyueid));
            // Yields the first matching row, or null when yuyueid is unknown.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Sets only ystime and ystate and leaves all other columns untouched, unlike
        /// ModifyTc_place_yuyue. sTime is sent as text. The int from ExecuteCommand is returned
        /// unchanged.
        /// </summary>
        public static int ModifyByYuyueId(int yuyueId, string sTime, int state)
        {
            string sql = "update Tc_place_yuyue set ystime = @ystime, ystate = @ystate where yuyueid = @yuyueid";
            return DBHelper.ExecuteCommand(sql, new SqlParameter("@ystime", sTime), new SqlParameter("@ystate", state), new SqlParameter("@yuyueid", yuyueId));
        }

        /// <summary>
        /// Returns the raw DataTable instead of mapped objects, so callers index columns by their
        /// database names. Example: with state 1, stime "", etime "" and shopid 5, only the ystate
        /// and shopid conditions apply.
        /// </summary>
        public static DataTable getYuyuestate(int state, string stime, string etime, int shopid)
        {
            string sql = "select * from Tc_place_yuyue where ystate = @ystate and shopid = @shopid";
            // Only the empty string skips this clause. ystime is read as a string column, so the
            // comparison is on text, and a range works as a time range only when all values share
            // one sortable format.
            if (stime != "")
            {
                sql += " and ystime >= @stime";
            }
            // Here the bound applies to yetime, the end column, rather than to ystime. Example:
            // stime "" with a non-empty etime appends only this condition.
            if (etime != "")
            {
                sql += " and yetime <= @etime";
            }
            // All four parameters are sent every time. When a time clause was skipped, its
            // parameter is simply never referenced by the SQL.
            return DBHelper.GetDataSet(sql, new SqlParameter("@ystate", state), new SqlParameter("@shopid", shopid), new SqlParameter("@stime", stime), new SqlParameter("@etime", etime));
        }

        private static IList<Tc_place_yuyue> GetTc_place_yuyuesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_place_yuyue> list = new List<Tc_place_yuyue>();
            // Each result row becomes one object, so no rows gives an empty list.
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_place_yuyue(row));
            }
            return list;
        }

        private static Tc_place_yuyue GetTc_place_yuyue(DataRow row)
        {
            // Every column is cast directly, so its stored type must match the property. NULL in
            // any column, including cancelyuyueTime or yaddtime, throws InvalidCastException.
            Tc_place_yuyue tc_place_yuyue = new Tc_place_yuyue();
            tc_place_yuyue.Yuyueid = (int)row["yuyueid"];
            tc_place_yuyue.Shopid = (int)row["shopid"];
            tc_place_yuyue.Pdid = (int)row["pdid"];
            tc_place_yuyue.Ystime = (string)row["ystime"];
            tc_place_yuyue.Yetime = (string)row["yetime"];
            tc_place_yuyue.Yyear = (string)row["yyear"];
            tc_place_yuyue.Yphone = (string)row["yphone"];
            tc_place_yuyue.Yname = (string)row["yname"];
            tc_place_yuyue.Ytype = (int)row["ytype"];
            tc_place_yuyue.Ymoney = (double)row["ymoney"];
            tc_place_yuyue.Ystate = (int)row["ystate"];
            tc_place_yuyue.Yaddtime = (DateTime)row["yaddtime"];
            tc_place_yuyue.Ymeberid = (string)row["ymeberid"];
            tc_place_yuyue.Yremark = (string)row["yremark"];
            tc_place_yuyue.Ycall = (string)row["ycall"];
            tc_place_yuyue.Ymoneytype = (string)row["ymoneytype"];
            tc_place_yuyue.Onetype = (string)row["onetype"];
            tc_place_yuyue.Ybianhao = (string)row["ybianhao"];
            tc_place_yuyue.Ytimes = (int)row["ytimes"];
            tc_place_yuyue.Ycaozuo = (string)row["ycaozuo"];
            tc_place_yuyue.Ykefu = (string)row["ykefu"];
            tc_place_yuyue.Isbao = (int)row["isbao"];
            tc_place_yuyue.Cardnum = (string)row["cardnum"];
            tc_place_yuyue.Zhijiekoufei = (string)row["zhijiekoufei"];
            tc_place_yuyue.Yjmoney = (double)row["yjmoney"];
            tc_place_yuyue.ExtendTime = (int)row["extendTime"];
            tc_place_yuyue.CancelyuyueTime = (DateTime)row["cancelyuyueTime"];
            tc_place_yuyue.Cancelusername = (string)row["cancelusername"];
            tc_place_yuyue.Twotype = (string)row["twotype"];
            return tc_place_yuyue;
        }

        private static SqlParameter[] GetParameters(Tc_place_yuyue tc_place_yuyue)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@yuyueid", tc_place_yuyue.Yuyueid),
                new SqlParameter("@shopid", tc_place_yuyue.Shopid),
                new SqlParameter("@pdid", tc_place_yuyue.Pdid),
                new SqlParameter("@ystime", tc_place_yuyue.Ystime),
                new SqlParameter("@yetime", tc_place_yuyue.Yetime),
                new SqlParameter("@yyear", tc_place_yuyue.Yyear),
                new SqlParameter("@yphone", tc_place_yuyue.Yphone),
                new SqlParameter("@yname", tc_place_yuyue.Yname),
                new SqlParameter("@ytype", tc_place_yuyue.Ytype),
                new SqlParameter("@ymoney", tc_place_yuyue.Ymoney),
                new SqlParameter("@ystate", tc_place_yuyue.Ystate),
                new SqlParameter("@yaddtime", tc_place_yuyue.Yaddtime),
                new SqlParameter("@ymeberid", tc_place_yuyue.Ymeberid),
                new SqlParameter("@yremark", tc_place_yuyue.Yremark),
                new SqlParameter("@ycall", tc_place_yuyue.Ycall),
                new SqlParameter("@ymoneytype", tc_place_yuyue.Ymoneytype),
                new SqlParameter("@onetype", tc_place_yuyue.Onetype),
                new SqlParameter("@ybianhao", tc_place_yuyue.Ybianhao),
                new SqlParameter("@ytimes", tc_place_yuyue.Ytimes),
                new SqlParameter("@ycaozuo", tc_place_yuyue.Ycaozuo),
                new SqlParameter("@ykefu", tc_place_yuyue.Ykefu),
                new SqlParameter("@isbao", tc_place_yuyue.Isbao),
                new SqlParameter("@cardnum", tc_place_yuyue.Cardnum),
                new SqlParameter("@zhijiekoufei", tc_place_yuyue.Zhijiekoufei),
                new SqlParameter("@yjmoney", tc_place_yuyue.Yjmoney),
                new SqlParameter("@extendTime", tc_place_yuyue.ExtendTime),
                new SqlParameter("@cancelyuyueTime", tc_place_yuyue.CancelyuyueTime),
                new SqlParameter("@cancelusername", tc_place_yuyue.Cancelusername),
                new SqlParameter("@twotype", tc_place_yuyue.Twotype)
            };
        }
    }
}
