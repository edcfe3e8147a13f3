/*
 * Reads and writes the Tc_users_rp table through DBHelper and converts between its rows and
 * Tc_users_rp objects. One parameter array from GetParameters serves both insert and update. Every
 * list query passes through GetTc_users_rpsBySql and the row mapper GetTc_users_rp. GetBySome
 * returns a raw DataTable instead of objects, and GetTc_users_rpByuId picks the latest record of
 * one user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_rpService
    {
        public static Tc_users_rp AddTc_users_rp(Tc_users_rp tc_users_rp)
        {
            string sql = "insert into Tc_users_rp (uId, operType, reason, rpMoney, oper, opertime, uname, empno) values (@uId, @operType, @reason, @rpMoney, @oper, @opertime, @uname, @empno); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_rp)).Rows[0][0]);
            return GetTc_users_rpByRpId(newId);
        }

        public static void DeleteTc_users_rp(Tc_users_rp tc_users_rp)
        {
            DeleteTc_users_rpByRpId(tc_users_rp.RpId);
        }

        /// <summary>
        /// Returns the value from DBHelper.ExecuteCommand; DeleteTc_users_rp discards it.
        /// </summary>
        public static int DeleteTc_users_rpByRpId(int rpId)
        {
            return DBHelper.ExecuteCommand("delete from Tc_users_rp where rpId = @rpId", new SqlParameter("@rpId", rpId));
        }

        public static void ModifyTc_users_rp(Tc_users_rp tc_users_rp)
        {
            string sql = "update Tc_users_rp set uId = @uId, operType = @operType, reason = @reason, rpMoney = @rpMoney, oper = @oper, opertime = @opertime, uname = @uname, empno = @empno where rpId = @rpId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_rp));
        }

        public static IList<Tc_users_rp> GetAllTc_users_rps()
        {
            return GetTc_users_rpsBySql("select * from Tc_users_rp");
        }

        /// <summary>
        /// A uid of 0 or an empty year or month string skips that filter, but all three parameters
        /// are always sent. Rows come back ordered by opertime. For example, uid 0, year "" and
        /// month "12" lists every December record of any year, from earliest to latest.
        /// </summary>
        public static DataTable GetBySome(int uid, string year, string month)
        {
            string sql = "select * from Tc_users_rp where 1=1";
            if (uid != 0)
            {
                sql += " and uId = @uId";
            }
            if (year != "")
            {
                sql += " and datepart(year, opertime) = @year";
            }
            if (month != "")
            {
                sql += " and datepart(month, opertime) = @month";
            }
            return DBHelper.GetDataSet(sql + " order by opertime", new SqlParameter("@uId", uid), new SqlParameter("@year", year), new SqlParameter("@month", month));
        }

        /// <summary>
        /// Picks the single newest record for the user: latest opertime first, and the higher rpId
        /// among equal times. Returns null if the user has no record.
        /// </summary>
        public static Tc_users_rp GetTc_users_rpByuId(int uId)
        {
            IList<Tc_users_rp> list = GetTc_users_rpsBySql("select top 1 * from Tc_users_rp where uId = @uId order by opertime desc, rpId desc", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_users_rp GetTc_users_rpByRpId(int rpId)
        {
            IList<Tc_users_rp> list = GetTc_users_rpsBySql("select * from Tc_users_rp where rpId = @rpId", new SqlParameter("@rpId", rpId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_users_rp> GetTc_users_rpsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_rp> list = new List<Tc_users_rp>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_rp(row));
            }
            return list;
        }

        /// <summary>
        /// Every column is cast directly, so a null or differently typed value throws
        /// InvalidCastException. rpMoney is read as a string, not a number.
        /// </summary>
        private static Tc_users_rp GetTc_users_rp(DataRow row)
        {
            Tc_users_rp tc_users_rp = new Tc_users_rp();
            tc_users_rp.RpId = (int)row["rpId"];
            tc_users_rp.UId = (int)row["uId"];
            tc_users_rp.OperType = (string)row["operType"];
            tc_users_rp.Reason = (string)row["reason"];
            tc_users_rp.RpMoney = (string)row["rpMoney"];
            tc_users_rp.Oper = (string)row["oper"];
            tc_users_rp.Opertime = (DateTime)row["opertime"];
            tc_users_rp.Uname = (string)row["uname"];
            tc_users_rp.Empno = (string)row["empno"];
            return tc_users_rp;
        }

        private static SqlParameter[] GetParameters(Tc_users_rp tc_users_rp)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@rpId", tc_users_rp.RpId),
                new SqlParameter("@uId", tc_users_rp.UId),
                new SqlParameter("@operType", tc_users_rp.OperType),
                new SqlParameter("@reason", tc_users_rp.Reason),
                new SqlParameter("@rpMoney", tc_users_rp.RpMoney),
                new SqlParameter("@oper", tc_users_rp.Oper),
                new SqlParameter("@opertime", tc_users_rp.Opertime),
                new SqlParameter("@uname", tc_users_rp.Uname),
                new SqlParameter("@empno", tc_users_rp.Empno)
            };
        }
    }
}
