/*
 * Records money movements in Tc_money_content; each row holds a time, a check number, a title,
 * amounts in and out, a nowmoney amount, a type, a money type and a shop. Insert, update and
 * delete go through DBHelper with parameters from GetParameters, and every read maps rows with
 * GetTc_money_content. Add returns the row as stored by reading it back through the identity value
 * the insert produced. No code here derives nowmoney from the in and out amounts; the caller
 * supplies all three.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_money_contentService
    {
        public static Tc_money_content AddTc_money_content(Tc_money_content tc_money_content)
        {
            // @@IDENTITY is selected in the same batch, so the new id comes back in the insert's
            // own result set.
            string sql = "insert into Tc_money_content (addtime, check_num, titile, in_money, out_money, remark, type, shopid, nowmoney, money_type) values (@addtime, @check_num, @titile, @in_money, @out_money, @remark, @type, @shopid, @nowmoney, @money_type); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_money_content)).Rows[0][0]);
            return GetTc_money_contentById(newId);
        }

        public static void DeleteTc_money_content(Tc_money_content tc_money_content)
        {
            // Drops the count returned by DeleteTc_money_contentById; callers that need to know
            // whether a row was removed can call that method directly.
            DeleteTc_money_contentById(tc_money_content.Id);
        }

        public static int DeleteTc_money_contentById(int id)
        {
            return DBHelper.ExecuteCommand("delete from Tc_money_content where id = @id", new SqlParameter("@id", id));
        }

        public static int ModifyTc_money_content(Tc_money_content tc_money_content)
        {
            string sql = "update Tc_money_content set addtime = @addtime, check_num = @check_num, titile = @titile, in_money = @in_money, out_money = @out_money, remark = @remark, type = @type, shopid = @shopid, nowmoney = @nowmoney, money_type = @money_type where id = @id";
            // Returns the number of rows updated, 0 when no row has this Id. Every column is
            // overwritten, so unchanged fields must still be carried in the object.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_money_content));
        }

        public static IList<Tc_money_content> GetAllTc_money_contents()
        {
            return GetTc_money_contentsBySql("select * from Tc_money_content");
        }

        public static Tc_money_content GetTc_money_contentById(int id)
        {
            IList<Tc_money_content> list = GetTc_money_contentsBySql("select * from Tc_money_content where id = @id", new SqlParameter("@id", id));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_money_content> GetTc_money_contentsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_money_content> list = new List<Tc_money_content>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_money_content(row));
            }
            return list;
        }

        private static Tc_money_content GetTc_money_content(DataRow row)
        {
            Tc_money_content tc_money_content = new Tc_money_content();
            tc_money_content.Id = (int)row["id"];
            tc_money_content.Addtime = (DateTime)row["addtime"];
            tc_money_content.Check_num = (string)row["check_num"];
            tc_money_content.Titile = (string)row["titile"];
            // in_money, out_money and nowmoney must be decimal-typed columns, such as money or
            // decimal, to unbox as decimal; a DBNull in any of them throws.
            tc_money_content.In_money = (decimal)row["in_money"];
            tc_money_content.Out_money = (decimal)row["out_money"];
            tc_money_content.Remark = (string)row["remark"];
            tc_money_content.Type = (string)row["type"];
            tc_money_content.Shopid = (int)row["shopid"];
            tc_money_content.Nowmoney = (decimal)row["nowmoney"];
            tc_money_content.Money_type = (string)row["money_type"];
            return tc_money_content;
        }

        private static SqlParameter[] GetParameters(Tc_money_content tc_money_content)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_money_content.Id),
                new SqlParameter("@addtime", tc_money_content.Addtime),
                new SqlParameter("@check_num", tc_money_content.Check_num),
                new SqlParameter("@titile", tc_money_content.Titile),
                new SqlParameter("@in_money", tc_money_content.In_money),
                new SqlParameter("@out_money", tc_money_content.Out_money),
                new SqlParameter("@remark", tc_money_content.Remark),
                new SqlParameter("@type", tc_money_content.Type),
                new SqlParameter("@shopid", tc_money_content.Shopid),
                new SqlParameter("@nowmoney", tc_money_content.Nowmoney),
                new SqlParameter("@money_type", tc_money_content.Money_type)
            };
        }
    }
}
