/*
 * Stores and queries Tc_users_check rows; each row is tied to a user by uId and to a shop by
 * shopId, and carries a toUpdate timestamp. Typed reads go through GetTc_users_checksBySql and the
 * row mapper GetTc_users_check. GetBySome instead builds a filtered report joined with user and
 * shop names, and returns the raw DataTable rather than objects. Writes reuse one nine-parameter
 * array: the insert ignores its ckId, and the update uses ckId as its key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_users_checkService
    {
        public static Tc_users_check AddTc_users_check(Tc_users_check tc_users_check)
        {
            string sql = "insert into Tc_users_check (uId, goTime, lateTime, backTime, earTime, state, toUpdate, shopId) values (@uId, @goTime, @lateTime, @backTime, @earTime, @state, @toUpdate, @shopId); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_users_check)).Rows[0][0]);
            return GetTc_users_checkByCkId(newId);
        }

        public static void DeleteTc_users_check(Tc_users_check tc_users_check)
        {
            DeleteTc_users_checkByCkId(tc_users_check.CkId);
        }

        public static void DeleteTc_users_checkByCkId(int ckId)
        {
            DBHelper.ExecuteCommand("delete from Tc_users_check where ckId = @ckId", new SqlParameter("@ckId", ckId));
        }

        /// <summary>
        /// Every column is overwritten from the object, matched by CkId.
        /// </summary>
        public static void ModifyTc_users_check(Tc_users_check tc_users_check)
        {
            string sql = "update Tc_users_check set uId = @uId, goTime = @goTime, lateTime = @lateTime, backTime = @backTime, earTime = @earTime, state = @state, toUpdate = @toUpdate, shopId = @shopId where ckId = @ckId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_users_check));
        }

        /// <summary>
        /// Unfiltered, so this returns every check row across all shops and users.
        /// </summary>
        public static IList<Tc_users_check> GetAllTc_users_checks()
        {
            return GetTc_users_checksBySql("select * from Tc_users_check");
        }

        public static Tc_users_check GetTc_users_checkByCkId(int ckId)
        {
            IList<Tc_users_check> list = GetTc_users_checksBySql("select * from Tc_users_check where ckId = @ckId", new SqlParameter("@ckId", ckId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The date range is always applied. One condition is then appended for each filter that is
        /// set, so an empty string means no filter for that field. All six parameters are sent even
        /// when their clause was not appended.
        /// </summary>
        public static DataTable GetBySome(string name, string empNo, string state, DateTime startTime, DateTime endTime, string shopName)
        {
            // Style 120 renders a datetime as yyyy-mm-dd hh:mi:ss. Keeping only ten characters
            // leaves the date, so both ends of the range are whole days and inclusive. For
            // example, a row stamped late in the evening of endTime's day still matches. Because
            // the format is zero-padded, the string comparison orders dates correctly.
            string sql = "select c.*, u.uName, u.empNo, s.shopname from Tc_users_check c left join Tc_users_info u on c.uId = u.uId left join Tc_shop_info s on c.shopId = s.shopid where convert(varchar(10), c.toUpdate, 120) between convert(varchar(10), @startTime, 120) and convert(varchar(10), @endTime, 120)";
            if (name != "")
            {
                // This is a partial match: the % wildcards are joined to the parameter on the
                // server, so the search text stays a parameter value.
                sql += " and u.uName like '%' + @name + '%'";
            }
            if (empNo != "")
            {
                sql += " and u.empNo like '%' + @empNo + '%'";
            }
            // Besides the empty string, the literal value shown here also turns the state filter
            // off.
            if (state != "" && state != "全部")
            {
                sql += " and c.state = @state";
            }
            // The shop filter is skipped for the empty string and for both literal values shown.
            // Those selections list check rows from every shop; any other value must equal
            // shopname exactly.
            if (shopName != "" && shopName != "全部" && shopName != "管理中心")
            {
                sql += " and s.shopname = @shopName";
            }
            // Rows are sorted by toUpdate and then by ckId, so rows with the same timestamp come
            // out in key order.
            return DBHelper.GetDataSet(sql + " order by c.toUpdate, c.ckId", new SqlParameter("@name", name), new SqlParameter("@empNo", empNo), new SqlParameter("@state", state), new SqlParameter("@startTime", startTime), new SqlParameter("@endTime", endTime), new SqlParameter("@shopName", shopName));
        }

        private static IList<Tc_users_check> GetTc_users_checksBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_users_check> list = new List<Tc_users_check>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_users_check(row));
            }
            return list;
        }

        /// <summary>
        /// goTime and backTime must be text columns, lateTime and earTime int, and toUpdate a
        /// datetime. A NULL in any column makes its cast throw.
        /// </summary>
        private static Tc_users_check GetTc_users_check(DataRow row)
        {
            Tc_users_check tc_users_check = new Tc_users_check();
            tc_users_check.CkId = (int)row["ckId"];
            tc_users_check.UId = (int)row["uId"];
            tc_users_check.GoTime = (string)row["goTime"];
            tc_users_check.LateTime = (int)row["lateTime"];
            tc_users_check.BackTime = (string)row["backTime"];
            tc_users_check.EarTime = (int)row["earTime"];
            tc_users_check.State = (string)row["state"];
            tc_users_check.ToUpdate = (DateTime)row["toUpdate"];
            tc_users_check.ShopId = (int)row["shopId"];
            return tc_users_check;
        }

        /// <summary>
        /// The order of the array does not matter, because each value is bound to its placeholder
        /// by name.
        /// </summary>
        private static SqlParameter[] GetParameters(Tc_users_check tc_users_check)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@ckId", tc_users_check.CkId),
                new SqlParameter("@uId", tc_users_check.UId),
                new SqlParameter("@goTime", tc_users_check.GoTime),
                new SqlParameter("@lateTime", tc_users_check.LateTime),
                new SqlParameter("@backTime", tc_users_check.BackTime),
                new SqlParameter("@earTime", tc_users_check.EarTime),
                new SqlParameter("@state", tc_users_check.State),
                new SqlParameter("@toUpdate", tc_users_check.ToUpdate),
                new SqlParameter("@shopId", tc_users_check.ShopId)
            };
        }
    }
}
