/*
 * Keeps Tc_money_surplus rows, each holding an amount for one money type and shop with a time
 * stamp. Parameters from GetParameters drive insert, update and delete through DBHelper. Reads map
 * each DataRow through GetTc_money_surplus. Add inserts a row, takes the identity value returned
 * in the same batch and reads the row back, so callers get the stored record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_money_surplusService
    {
        public static Tc_money_surplus AddTc_money_surplus(Tc_money_surplus tc_money_surplus)
        {
            // id is absent from the insert because the database assigns it; the appended select
            // @@IDENTITY returns that value.
            string sql = "insert into Tc_money_surplus (addtime, money_type, money_sum, shopid) values (@addtime, @money_type, @money_sum, @shopid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_money_surplus)).Rows[0][0]);
            // Reads the row back by the new id; the returned object is a new instance, not the
            // argument.
            return GetTc_money_surplusById(newId);
        }

        public static void DeleteTc_money_surplus(Tc_money_surplus tc_money_surplus)
        {
            // The count of deleted rows is discarded here.
            DeleteTc_money_surplusById(tc_money_surplus.Id);
        }

        public static int DeleteTc_money_surplusById(int id)
        {
            // Returns how many rows were deleted; 0 means no row had this id.
            return DBHelper.ExecuteCommand("delete from Tc_money_surplus where id = @id", new SqlParameter("@id", id));
        }

        public static int ModifyTc_money_surplus(Tc_money_surplus tc_money_surplus)
        {
            string sql = "update Tc_money_surplus set addtime = @addtime, money_type = @money_type, money_sum = @money_sum, shopid = @shopid where id = @id";
            // Rewrites all four columns of the row with this id, so a partly filled object
            // overwrites stored values with whatever it holds; the result is the count of updated
            // rows.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_money_surplus));
        }

        public static IList<Tc_money_surplus> GetAllTc_money_surpluses()
        {
            return GetTc_money_surplusesBySql("select * from Tc_money_surplus");
        }

        public static Tc_money_surplus GetTc_money_surplusById(int id)
        {
            IList<Tc_money_surplus> list = GetTc_money_surplusesBySql("select * from Tc_money_surplus where id = @id", new SqlParameter("@id", id));
            // Null when no row has this id.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_money_surplus> GetTc_money_surplusesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_money_surplus> list = new List<Tc_money_surplus>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_money_surplus(row));
            }
            return list;
        }

        private static Tc_money_surplus GetTc_money_surplus(DataRow row)
        {
            Tc_money_surplus tc_money_surplus = new Tc_money_surplus();
            tc_money_surplus.Id = (int)row["id"];
            tc_money_surplus.Addtime = (DateTime)row["addtime"];
            tc_money_surplus.Money_type = (string)row["money_type"];
            // money_sum unboxes as decimal and addtime as DateTime; a DBNull in any column throws
            // InvalidCastException.
            tc_money_surplus.Money_sum = (decimal)row["money_sum"];
            tc_money_surplus.Shopid = (int)row["shopid"];
            return tc_money_surplus;
        }

        private static SqlParameter[] GetParameters(Tc_money_surplus tc_money_surplus)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_money_surplus.Id),
                new SqlParameter("@addtime", tc_money_surplus.Addtime),
                new SqlParameter("@money_type", tc_money_surplus.Money_type),
                new SqlParameter("@money_sum", tc_money_surplus.Money_sum),
                new SqlParameter("@shopid", tc_money_surplus.Shopid)
            };
        }
    }
}
