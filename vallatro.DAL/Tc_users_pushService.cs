/*
 * Maps rows of the Tc_users_push table to Tc_users_push objects and back, sending every query
 * through DBHelper. Writes use GetParameters, which builds one parameter array for both insert and
 * update. Reads use GetTc_users_pushesBySql, which turns each returned row into an object with
 * GetTc_users_push. GetBySome sums a value joined from the push info and user tables. GetSql_par
 * only builds a filter query and its parameters for a caller to run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_pushService
    {
        public static Tc_users_push AddTc_users_push(Tc_users_push tc_users_push)
        {
            string sql = "insert into Tc_users_push (uId, piId, fkId, shopId, theDate) values (@uId, @piId, @fkId, @shopId, @theDate); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_push)).Rows[0][0]);
            return GetTc_users_pushByPushId(newId);
        }

        public static void DeleteTc_users_push(Tc_users_push tc_users_push)
        {
            DeleteTc_users_pushByPushId(tc_users_push.PushId);
        }

        public static void DeleteTc_users_pushByPushId(int pushId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_push where pushId = @pushId", new SqlParameter("@pushId", pushId));
        }

        public static void ModifyTc_users_push(Tc_users_push tc_users_push)
        {
            string sql = "update Tc_users_push set uId = @uId, piId = @piId, fkId = @fkId, shopId = @shopId, theDate = @theDate where pushId = @pushId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_push));
        }

        public static IList<Tc_users_push> GetAllTc_users_pushes()
        {
            return GetTc_users_pushesBySql("select * from Tc_users_push");
        }

        /// <summary>
        /// An argument that is an empty string drops its filter, but all three parameters are still
        /// passed. For example, empNo "", year "" and month "3" sums thePer over pushes made in
        /// March of any year. isnull makes the result 0 when no row matches. The join converts
        /// u.uId to nvarchar(10) because p.uId is read as a string.
        /// </summary>
        public static double GetBySome(string empNo, string year, string month)
        {
            string sql = "select isnull(sum(convert(float, i.thePer)), 0) from Tc_users_push p inner join Tc_push_info i on i.piId = p.piId inner join Tc_users_info u on convert(nvarchar(10), u.uId) = p.uId where 1=1";
            if (empNo != "")
            {
                sql += " and u.empNo = @empNo";
            }
            if (year != "")
            {
                sql += " and datepart(year, p.theDate) = @year";
            }
            if (month != "")
            {
                sql += " and datepart(month, p.theDate) = @month";
            }
            return Convert.ToDouble(DBHelper.GetDataSet(sql, new SqlParameter("@empNo", empNo), new SqlParameter("@year", year), new SqlParameter("@month", month)).Rows[0][0]);
        }

        /// <summary>
        /// A zero id, an empty UId or DateTime.MinValue means no filter on that column, and par is
        /// replaced with only the parameters the text uses. UId matches as a substring through
        /// like. theDate matches on its yyyy-mm-dd part (style 120 cut to 10 characters), so any
        /// time on the given day qualifies. The query is returned, not run.
        /// </summary>
        public static string GetSql_par(Tc_users_push tc_users_push, ref SqlParameter[] par)
        {
            string sql = "select * from Tc_users_push where 1=1";
            List<SqlParameter> list = new List<SqlParameter>();
            if (tc_users_push.PushId != 0)
            {
                sql += " and pushId = @pushId";
                list.Add(new SqlParameter("@pushId", tc_users_push.PushId));
            }
            if (tc_users_push.UId != "")
            {
                sql += " and uId like '%' + @uId + '%'";
                list.Add(new SqlParameter("@uId", tc_users_push.UId));
            }
            if (tc_users_push.PiId != 0)
            {
                sql += " and piId = @piId";
                list.Add(new SqlParameter("@piId", tc_users_push.PiId));
            }
            if (tc_users_push.FkId != 0)
            {
                sql += " and fkId = @fkId";
                list.Add(new SqlParameter("@fkId", tc_users_push.FkId));
            }
            if (tc_users_push.ShopId != 0)
            {
                sql += " and shopId = @shopId";
                list.Add(new SqlParameter("@shopId", tc_users_push.ShopId));
            }
            if (tc_users_push.TheDate != DateTime.MinValue)
            {
                sql += " and convert(varchar(10), theDate, 120) = convert(varchar(10), @theDate, 120)";
                list.Add(new SqlParameter("@theDate", tc_users_push.TheDate));
            }
            par = list.ToArray();
            return sql;
        }

        /// <summary>
        /// Returns null when no row has this key.
        /// </summary>
        public static Tc_users_push GetTc_users_pushByPushId(int pushId)
        {
            IList<Tc_users_push> list = GetTc_users_pushesBySql("select * from Tc_users_push where pushId = @pushId", new SqlParameter("@pushId", pushId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_push> GetTc_users_pushesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_push> list = new List<Tc_users_push>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_push(row));
            }
            return list;
        }

        /// <summary>
        /// Each column is cast directly, so it must be non-null and of the cast type; otherwise the
        /// cast throws InvalidCastException.
        /// </summary>
        private static Tc_users_push GetTc_users_push(DataRow row)
        {
            Tc_users_push tc_users_push = new Tc_users_push();
            tc_users_push.PushId = (int)row["pushId"];
            tc_users_push.UId = (string)row["uId"];
            tc_users_push.PiId = (int)row["piId"];
            tc_users_push.FkId = (int)row["fkId"];
            tc_users_push.ShopId = (int)row["shopId"];
            tc_users_push.TheDate = (DateTime)row["theDate"];
            return tc_users_push;
        }

        private static SqlParameter[] GetParameters(Tc_users_push tc_users_push)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@pushId", tc_users_push.PushId),
                new SqlParameter("@uId", tc_users_push.UId),
                new SqlParameter("@piId", tc_users_push.PiId),
                new SqlParameter("@fkId", tc_users_push.FkId),
                new SqlParameter("@shopId", tc_users_push.ShopId),
                new SqlParameter("@theDate", tc_users_push.TheDate)
            };
        }
    }
}
