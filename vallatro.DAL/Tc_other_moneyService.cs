/*
 * Persists Tc_other_money objects to and from the table of the same name, keyed by id, through
 * DBHelper. The insert and the update both take their values from GetParameters. Every read goes
 * through GetTc_other_moneysBySql and the row mapper. After an insert, the generated identity is
 * used to reload the row, so Id and any values the database set are filled in on the returned
 * object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_other_moneyService
    {
        public static Tc_other_money AddTc_other_money(Tc_other_money tc_other_money)
        {
            string sql = "insert into Tc_other_money (addtime, pay_money, opeople, remark, ccontent, shopid) values (@addtime, @pay_money, @opeople, @remark, @ccontent, @shopid); select @@IDENTITY";
            // select @@IDENTITY yields a numeric value in the first row and column;
            // Convert.ToInt32 turns it into the key used to reload the row.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_other_money)).Rows[0][0]);
            return GetTc_other_moneyById(newId);
        }

        public static void DeleteTc_other_money(Tc_other_money tc_other_money)
        {
            // Only Id is read from the object. A null object throws NullReferenceException, and
            // the delete's int result is discarded.
            DeleteTc_other_moneyById(tc_other_money.Id);
        }

        public static int DeleteTc_other_moneyById(int id)
        {
            // Returns the int DBHelper.ExecuteCommand reports for the delete.
            return DBHelper.ExecuteCommand("delete from Tc_other_money where id = @id", new SqlParameter("@id", id));
        }

        public static int ModifyTc_other_money(Tc_other_money tc_other_money)
        {
            // The where clause uses the object's Id, so an Id that matches no row leaves the table
            // unchanged.
            string sql = "update Tc_other_money set addtime = @addtime, pay_money = @pay_money, opeople = @opeople, remark = @remark, ccontent = @ccontent, shopid = @shopid where id = @id";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_other_money));
        }

        public static IList<Tc_other_money> GetAllTc_other_moneys()
        {
            return GetTc_other_moneysBySql("select * from Tc_other_money");
        }

        public static Tc_other_money GetTc_other_moneyById(int id)
        {
            IList<Tc_other_money> list = GetTc_other_moneysBySql("select * from Tc_other_money where id = @id", new SqlParameter("@id", id));
            // Returns the first row found, or null when the id is absent.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_other_money> GetTc_other_moneysBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_other_money> list = new List<Tc_other_money>();
            // Each result row becomes one object; no rows gives an empty list.
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_other_money(row));
            }
            return list;
        }

        private static Tc_other_money GetTc_other_money(DataRow row)
        {
            // Column types must match the casts exactly: addtime as DateTime, pay_money as
            // decimal, the rest as int or string. A NULL value throws InvalidCastException on its
            // cast.
            Tc_other_money tc_other_money = new Tc_other_money();
            tc_other_money.Id = (int)row["id"];
            tc_other_money.Addtime = (DateTime)row["addtime"];
            tc_other_money.Pay_money = (decimal)row["pay_money"];
            tc_other_money.Opeople = (string)row["opeople"];
            tc_other_money.Remark = (string)row["remark"];
            tc_other_money.Ccontent = (string)row["ccontent"];
            tc_other_money.Shopid = (int)row["shopid"];
            return tc_other_money;
        }

        private static SqlParameter[] GetParameters(Tc_other_money tc_other_money)
        {
            // The shared array always carries @id. The insert does not reference it, while the
            // update uses it to pick the row.
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_other_money.Id),
                new SqlParameter("@addtime", tc_other_money.Addtime),
                new SqlParameter("@pay_money", tc_other_money.Pay_money),
                new SqlParameter("@opeople", tc_other_money.Opeople),
                new SqlParameter("@remark", tc_other_money.Remark),
                new SqlParameter("@ccontent", tc_other_money.Ccontent),
                new SqlParameter("@shopid", tc_other_money.Shopid)
            };
        }
    }
}
