/*
 * Reads and writes staff records in Tc_users_info. It covers full insert and update, a narrower
 * update of login fields, switching the isstate flag by login name, and lookups by id, employee
 * number, shop, login name and role. Model results come from GetTc_users_infosBySql, which is
 * public and converts each DataRow through GetTc_users_info. GetByAuthId and GetBySome return raw
 * DataTables instead. Every write uses the parameter set from GetParameters except the isstate
 * switches and the delete, which build their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_infoService
    {
        public static Tc_users_info AddTc_users_info(Tc_users_info tc_users_info)
        {
            string sql = "insert into Tc_users_info (ufinger, isCoach, isw, uName, loginName, uPass, empNo, depId, cardNo, inDay, levelId, sex, age, brithday, phone, address, job, classId, isAbw, oper, isLogin, shopNum, shopId, authId, isstate, onjob, headimage) values (@ufinger, @isCoach, @isw, @uName, @loginName, @uPass, @empNo, @depId, @cardNo, @inDay, @levelId, @sex, @age, @brithday, @phone, @address, @job, @classId, @isAbw, @oper, @isLogin, @shopNum, @shopId, @authId, @isstate, @onjob, @headimage); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_info)).Rows[0][0]);
            return GetTc_users_infoByUId(newId);
        }

        /// <summary>
        /// Only UId is used.
        /// </summary>
        public static void DeleteTc_users_info(Tc_users_info tc_users_info)
        {
            DeleteTc_users_infoByUId(tc_users_info.UId);
        }

        public static void DeleteTc_users_infoByUId(int uId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_info where uId = @uId", new SqlParameter("@uId", uId));
        }

        /// <summary>
        /// Replaces every data column, headimage included, for the row keyed by UId.
        /// </summary>
        public static void ModifyTc_users_info(Tc_users_info tc_users_info)
        {
            string sql = "update Tc_users_info set ufinger = @ufinger, isCoach = @isCoach, isw = @isw, uName = @uName, loginName = @loginName, uPass = @uPass, empNo = @empNo, depId = @depId, cardNo = @cardNo, inDay = @inDay, levelId = @levelId, sex = @sex, age = @age, brithday = @brithday, phone = @phone, address = @address, job = @job, classId = @classId, isAbw = @isAbw, oper = @oper, isLogin = @isLogin, shopNum = @shopNum, shopId = @shopId, authId = @authId, isstate = @isstate, onjob = @onjob, headimage = @headimage where uId = @uId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_info));
        }

        /// <summary>
        /// authId 1 returns every user in every shop, and authId 2 returns all users of shopId. Any
        /// other value returns only users of that shop with that same authId; for example, shopId 5
        /// and authId 3 gives shop 5's users whose authId is 3. Both parameters are sent even when
        /// the text leaves them out.
        /// </summary>
        public static DataTable GetByAuthId(int shopId, int authId)
        {
            string sql = "select * from Tc_users_info";
            if (authId == 2)
            {
                sql += " where shopId = @shopId";
            }
            else if (authId != 1)
            {
                sql += " where shopId = @shopId and authId = @authId";
            }
            return DBHelper.GetDataSet(sql, new SqlParameter("@shopId", shopId), new SqlParameter("@authId", authId));
        }

        /// <summary>
        /// Sets isstate to 0 on every row with this login name, not just one.
        /// </summary>
        public static void updatestate(string loginname)
        {
            DBHelper.ExecuteCommand("update Tc_users_info set isstate = 0 where loginName = @loginName", new SqlParameter("@loginName", loginname));
        }

        /// <summary>
        /// Sets isstate to 1 on every row with this login name; GetTC_usersLoginnamebySate only
        /// finds users in that state.
        /// </summary>
        public static void Modifystate(string loginname)
        {
            DBHelper.ExecuteCommand("update Tc_users_info set isstate = 1 where loginName = @loginName", new SqlParameter("@loginName", loginname));
        }

        /// <summary>
        /// Returns the first user with this login name whose isstate is 1, or null. A user switched
        /// to 0 by updatestate is therefore not found here.
        /// </summary>
        public static Tc_users_info GetTC_usersLoginnamebySate(string loginname)
        {
            IList<Tc_users_info> list = GetTc_users_infosBySql("select * from Tc_users_info where loginName = @loginName and isstate = 1", new SqlParameter("@loginName", loginname));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns all users of one shop, sorted by uName.
        /// </summary>
        public static IList<Tc_users_info> GetTC_users_infoByName(int shopid)
        {
            return GetTc_users_infosBySql("select * from Tc_users_info where shopId = @shopId order by uName", new SqlParameter("@shopId", shopid));
        }

        /// <summary>
        /// Starts from where 1=1 so each active filter can be appended with and. An empty string
        /// skips a filter, and shopName 全部 is treated like empty. year and month are sent as
        /// strings and compared with datepart's integer result through SQL Server's implicit
        /// conversion. The left join keeps users with no matching shop, whose shopname is NULL,
        /// unless the shop filter is active. All four parameters are always sent.
        /// </summary>
        public static DataTable GetBySome(string shopName, string empNo, string year, string month)
        {
            string sql = "select u.*, s.shopname from Tc_users_info u left join Tc_shop_info s on s.shopid = u.shopId where 1=1";
            if (shopName != "" && shopName != "全部")
            {
                sql += " and s.shopname = @shopName";
            }
            if (empNo != "")
            {
                sql += " and u.empNo = @empNo";
            }
            if (year != "")
            {
                sql += " and datepart(year, u.inDay) = @year";
            }
            if (month != "")
            {
                sql += " and datepart(month, u.inDay) = @month";
            }
            return DBHelper.GetDataSet(sql + " order by u.uId", new SqlParameter("@shopName", shopName), new SqlParameter("@empNo", empNo), new SqlParameter("@year", year), new SqlParameter("@month", month));
        }

        /// <summary>
        /// Updates only loginName, uPass, authId and isLogin for the row keyed by UId. The other
        /// parameters GetParameters supplies are not referenced by this text.
        /// </summary>
        public static void ModifySome(Tc_users_info tc_users_info)
        {
            DBHelper.ExecuteCommand("update Tc_users_info set loginName = @loginName, uPass = @uPass, authId = @authId, isLogin = @isLogin where uId = @uId", GetParameters(tc_users_info));
        }

        /// <summary>
        /// Returns the first match, or null if no user has this employee number.
        /// </summary>
        public static Tc_users_info GetTc_users_infoByempno(string empNo)
        {
            IList<Tc_users_info> list = GetTc_users_infosBySql("select * from Tc_users_info where empNo = @empNo", new SqlParameter("@empNo", empNo));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Forwards to GetTc_users_infoByUId with the same id.
        /// </summary>
        public static Tc_users_info GetTc_users_infoByuid(int uid)
        {
            return GetTc_users_infoByUId(uid);
        }

        public static IList<Tc_users_info> GetAllTc_users_infos(int shopId)
        {
            return GetTc_users_infosBySql("select * from Tc_users_info where shopId = @shopId", new SqlParameter("@shopId", shopId));
        }

        public static Tc_users_info GetTc_users_infoByUId(int uId)
        {
            IList<Tc_users_info> list = GetTc_users_infosBySql("select * from Tc_users_info where uId = @uId", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Public so callers can run their own select. The result must include every column
        /// GetTc_users_info reads, or the row indexer throws.
        /// </summary>
        public static IList<Tc_users_info> GetTc_users_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_info> list = new List<Tc_users_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_info(row));
            }
            return list;
        }

        /// <summary>
        /// ufinger and headimage accept NULL through as. inDay and brithday must be datetimes and
        /// the int fields must be ints, and a NULL in any other column throws.
        /// </summary>
        private static Tc_users_info GetTc_users_info(DataRow row)
        {
            Tc_users_info tc_users_info = new Tc_users_info();
            tc_users_info.UId = (int)row["uId"];
            tc_users_info.Ufinger = row["ufinger"] as string;
            tc_users_info.IsCoach = (string)row["isCoach"];
            tc_users_info.Isw = (string)row["isw"];
            tc_users_info.UName = (string)row["uName"];
            tc_users_info.LoginName = (string)row["loginName"];
            tc_users_info.UPass = (string)row["uPass"];
            tc_users_info.EmpNo = (string)row["empNo"];
            tc_users_info.DepId = (int)row["depId"];
            tc_users_info.CardNo = (string)row["cardNo"];
            tc_users_info.InDay = (DateTime)row["inDay"];
            tc_users_info.LevelId = (int)row["levelId"];
            tc_users_info.Sex = (string)row["sex"];
            tc_users_info.Age = (int)row["age"];
            tc_users_info.Brithday = (DateTime)row["brithday"];
            tc_users_info.Phone = (string)row["phone"];
            tc_users_info.Address = (string)row["address"];
            tc_users_info.Job = (string)row["job"];
            tc_users_info.ClassId = (int)row["classId"];
            tc_users_info.IsAbw = (string)row["isAbw"];
            tc_users_info.Oper = (string)row["oper"];
            tc_users_info.IsLogin = (int)row["isLogin"];
            tc_users_info.ShopNum = (string)row["shopNum"];
            tc_users_info.ShopId = (int)row["shopId"];
            tc_users_info.AuthId = (int)row["authId"];
            tc_users_info.Isstate = (int)row["isstate"];
            tc_users_info.Onjob = (string)row["onjob"];
            tc_users_info.Headimage = row["headimage"] as byte[];
            return tc_users_info;
        }

        private static SqlParameter[] GetParameters(Tc_users_info tc_users_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@uId", tc_users_info.UId),
                new SqlParameter("@ufinger", tc_users_info.Ufinger),
                new SqlParameter("@isCoach", tc_users_info.IsCoach),
                new SqlParameter("@isw", tc_users_info.Isw),
                new SqlParameter("@uName", tc_users_info.UName),
                new SqlParameter("@loginName", tc_users_info.LoginName),
                new SqlParameter("@uPass", tc_users_info.UPass),
                new SqlParameter("@empNo", tc_users_info.EmpNo),
                new SqlParameter("@depId", tc_users_info.DepId),
                new SqlParameter("@cardNo", tc_users_info.CardNo),
                new SqlParameter("@inDay", tc_users_info.InDay),
                new SqlParameter("@levelId", tc_users_info.LevelId),
                new SqlParameter("@sex", tc_users_info.Sex),
                new SqlParameter("@age", tc_users_info.Age),
                new SqlParameter("@brithday", tc_users_info.Brithday),
                new SqlParameter("@phone", tc_users_info.Phone),
                new SqlParameter("@address", tc_users_info.Address),
                new SqlParameter("@job", tc_users_info.Job),
                new SqlParameter("@classId", tc_users_info.ClassId),
                new SqlParameter("@isAbw", tc_users_info.IsAbw),
                new SqlParameter("@oper", tc_users_info.Oper),
                new SqlParameter("@isLogin", tc_users_info.IsLogin),
                new SqlParameter("@shopNum", tc_users_info.ShopNum),
                new SqlParameter("@shopId", tc_users_info.ShopId),
                new SqlParameter("@authId", tc_users_info.AuthId),
                new SqlParameter("@isstate", tc_users_info.Isstate),
                new SqlParameter("@onjob", tc_users_info.Onjob),
                new SqlParameter("@headimage", SqlDbType.VarBinary) { Value = tc_users_info.Headimage }
            };
        }
    }
}
