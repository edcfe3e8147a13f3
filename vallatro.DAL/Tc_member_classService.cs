/*
 * Maps rows of the Tc_member_class table to Tc_member_class objects and back, using DBHelper for
 * every statement. Insert and update both take their parameters from GetParameters, and the insert
 * reads the new row back by the mcid that @@IDENTITY returns. Single-row lookups by mcid, by name
 * and uid, or by name and shop take the first match, or null when there is none. The class holds
 * no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_member_classService
    {
        public static Tc_member_class AddTc_member_class(Tc_member_class tc_member_class)
        {
            // mcid is not in the column list. The trailing select @@IDENTITY returns the key the
            // database assigns, and the next line reads it from the first cell.
            string sql = "insert into Tc_member_class (mcname, mcnum, shopid, ncclssid, csumprice, pid, uid, ptsourceid, numcount, addtime, activetime, endtime, validday, state, preactivetime, kcremark, remark, buyprice, saleuid, pname) values (@mcname, @mcnum, @shopid, @ncclssid, @csumprice, @pid, @uid, @ptsourceid, @numcount, @addtime, @activetime, @endtime, @validday, @state, @preactivetime, @kcremark, @remark, @buyprice, @saleuid, @pname); select @@IDENTITY";
            // Convert.ToInt32 is needed because @@IDENTITY comes back as numeric, not int.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_member_class)).Rows[0][0]);
            // Returns the stored row, so the result carries the new mcid; the argument is left
            // unchanged.
            return GetTc_member_classByMcid(newId);
        }

        public static void DeleteTc_member_class(Tc_member_class tc_member_class)
        {
            // Only Mcid is read from the argument.
            DeleteTc_member_classByMcid(tc_member_class.Mcid);
        }

        public static void DeleteTc_member_classByMcid(int mcid)
        {
            DBHelper.ExecuteCommand("delete from Tc_member_class where mcid = @mcid", new SqlParameter("@mcid", mcid));
        }

        public static void ModifyTc_member_class(Tc_member_class tc_member_class)
        {
            // Every column except mcid is overwritten from the argument. The row is chosen by
            // @mcid, so an Mcid that matches nothing changes no rows and raises no error.
            DBHelper.ExecuteCommand("update Tc_member_class set mcname = @mcname, mcnum = @mcnum, shopid = @shopid, ncclssid = @ncclssid, csumprice = @csumprice, pid = @pid, uid = @uid, ptsourceid = @ptsourceid, numcount = @numcount, addtime = @addtime, activetime = @activetime, endtime = @endtime, validday = @validday, state = @state, preactivetime = @preactivetime, kcremark = @kcremark, remark = @remark, buyprice = @buyprice, saleuid = @saleuid, pname = @pname where mcid = @mcid", GetParameters(tc_member_class));
        }

        public static IList<Tc_member_class> GetAllTc_member_classes()
        {
            // Loads the whole table with no filter, so the cost grows with the number of rows.
            return GetTc_member_classesBySql("select * from Tc_member_class");
        }

        public static Tc_member_class GetTc_member_classByMcid(int mcid)
        {
            IList<Tc_member_class> list = GetTc_member_classesBySql("select * from Tc_member_class where mcid = @mcid", new SqlParameter("@mcid", mcid));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_member_class GetTc_member_classByMcnameUid(string mcname, int uid)
        {
            // If several rows share this mcname and uid, the first one returned is used; there is
            // no order by, so which row that is can vary.
            IList<Tc_member_class> list = GetTc_member_classesBySql("select * from Tc_member_class where mcname = @mcname and uid = @uid", new SqlParameter("@mcname", mcname), new SqlParameter("@uid", uid));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_member_class GetTc_member_classByMcnameshopid(string mcname, int shopid)
        {
            // Follows the same first-match rule as the uid lookup, keyed by shop instead of uid.
            IList<Tc_member_class> list = GetTc_member_classesBySql("select * from Tc_member_class where mcname = @mcname and shopid = @shopid", new SqlParameter("@mcname", mcname), new SqlParameter("@shopid", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Only the queries in this class reach the mapper. An empty list, not null, comes back
        /// when nothing matches.
        /// </summary>
        private static IList<Tc_member_class> GetTc_member_classesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_class> list = new List<Tc_member_class>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_member_class(row));
            }
            return list;
        }

        /// <summary>
        /// Each direct cast needs a non-NULL value of exactly that type. csumprice must be a
        /// decimal column and buyprice a float column, because an unboxing cast cannot convert
        /// between the two. state and kcremark use as string, so NULL becomes null there; a NULL in
        /// any other column throws InvalidCastException.
        /// </summary>
        private static Tc_member_class GetTc_member_class(DataRow row)
        {
            Tc_member_class tc_member_class = new Tc_member_class();
            tc_member_class.Mcid = (int)row["mcid"];
            tc_member_class.Mcname = (string)row["mcname"];
            tc_member_class.Mcnum = (int)row["mcnum"];
            tc_member_class.Shopid = (int)row["shopid"];
            tc_member_class.Ncclssid = (int)row["ncclssid"];
            tc_member_class.Csumprice = (decimal)row["csumprice"];
            tc_member_class.Pid = (int)row["pid"];
            tc_member_class.Uid = (int)row["uid"];
            tc_member_class.Ptsourceid = (int)row["ptsourceid"];
            tc_member_class.Numcount = (int)row["numcount"];
            tc_member_class.Addtime = (DateTime)row["addtime"];
            tc_member_class.Activetime = (DateTime)row["activetime"];
            tc_member_class.Endtime = (DateTime)row["endtime"];
            tc_member_class.Validday = (int)row["validday"];
            tc_member_class.State = row["state"] as string;
            tc_member_class.Preactivetime = (DateTime)row["preactivetime"];
            tc_member_class.Kcremark = row["kcremark"] as string;
            tc_member_class.Remark = (string)row["remark"];
            tc_member_class.Buyprice = (double)row["buyprice"];
            tc_member_class.Saleuid = (int)row["saleuid"];
            tc_member_class.Pname = (string)row["pname"];
            return tc_member_class;
        }

        private static SqlParameter[] GetParameters(Tc_member_class tc_member_class)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@mcid", tc_member_class.Mcid),
                new SqlParameter("@mcname", tc_member_class.Mcname),
                new SqlParameter("@mcnum", tc_member_class.Mcnum),
                new SqlParameter("@shopid", tc_member_class.Shopid),
                new SqlParameter("@ncclssid", tc_member_class.Ncclssid),
                new SqlParameter("@csumprice", tc_member_class.Csumprice),
                new SqlParameter("@pid", tc_member_class.Pid),
                new SqlParameter("@uid", tc_member_class.Uid),
                new SqlParameter("@ptsourceid", tc_member_class.Ptsourceid),
                new SqlParameter("@numcount", tc_member_class.Numcount),
                new SqlParameter("@addtime", tc_member_class.Addtime),
                new SqlParameter("@activetime", tc_member_class.Activetime),
                new SqlParameter("@endtime", tc_member_class.Endtime),
                new SqlParameter("@validday", tc_member_class.Validday),
                new SqlParameter("@state", tc_member_class.State),
                new SqlParameter("@preactivetime", tc_member_class.Preactivetime),
                new SqlParameter("@kcremark", tc_member_class.Kcremark),
                new SqlParameter("@remark", tc_member_class.Remark),
                new SqlParameter("@buyprice", tc_member_class.Buyprice),
                new SqlParameter("@saleuid", tc_member_class.Saleuid),
                new SqlParameter("@pname", tc_member_class.Pname)
            };
        }
    }
}
