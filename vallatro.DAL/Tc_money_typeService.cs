/*
 * Stores and reads rows of the Tc_money_type table, converting each row to a Tc_money_type model
 * and back. Writes take their parameters from GetParameters and run through
 * DBHelper.ExecuteCommand, or through DBHelper.GetDataSet when the new identity must be read back.
 * Reads go through GetTc_money_typesBySql, which turns each DataRow into a model with
 * GetTc_money_type. AddTc_money_type takes its insert text from GetSql_Sqlparameter, so the column
 * list there and the parameter names in GetParameters must stay in step. GetSomeByMoneyType
 * returns the raw DataTable instead of models.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_money_typeService
    {
        public static Tc_money_type AddTc_money_type(Tc_money_type tc_money_type)
        {
            // Filled by GetSql_Sqlparameter through the ref argument; the null is only an initial
            // value that the call replaces.
            SqlParameter[] para = null;
            string sql = GetSql_Sqlparameter(tc_money_type, ref para) + "; select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, para).Rows[0][0]);
            // Yields null if the re-read finds no row with that id.
            return GetTc_money_typeByMtypeid(newId);
        }

        /// <summary>
        /// Only the Mtypeid of the passed model is used; its other fields are ignored.
        /// </summary>
        public static void DeleteTc_money_type(Tc_money_type tc_money_type)
        {
            DeleteTc_money_typeByMtypeid(tc_money_type.Mtypeid);
        }

        public static void DeleteTc_money_typeByMtypeid(int mtypeid)
        {
            DBHelper.ExecuteCommand("delete from Tc_money_type where mtypeid = @mtypeid", new SqlParameter("@mtypeid", mtypeid));
        }

        public static void ModifyTc_money_type(Tc_money_type tc_money_type)
        {
            string sql = "update Tc_money_type set cash = @cash, unionpay = @unionpay, voucher = @voucher, checker = @checker, buyer = @buyer, other = @other, money = @money, memberId = @memberId, shopID = @shopID, moneytype = @moneytype, addtime = @addtime, qiandan = @qiandan, keep = @keep, card = @card, conId = @conId, remark = @remark, oper = @oper, uid = @uid, zhifubao = @zhifubao, weixin = @weixin, deposit = @deposit where mtypeid = @mtypeid";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_money_type));
        }

        /// <summary>
        /// Returns the insert text and hands its parameters back through para, leaving the caller
        /// to append a trailing query such as the identity select. The insert names no mtypeid
        /// column, so the model's Mtypeid has no effect on the new row even though GetParameters
        /// includes it.
        /// </summary>
        public static string GetSql_Sqlparameter(Tc_money_type tc_money_type, ref SqlParameter[] para)
        {
            para = GetParameters(tc_money_type);
            return "insert into Tc_money_type (cash, unionpay, voucher, checker, buyer, other, money, memberId, shopID, moneytype, addtime, qiandan, keep, card, conId, remark, oper, uid, zhifubao, weixin, deposit) values (@cash, @unionpay, @voucher, @checker, @buyer, @other, @money, @memberId, @shopID, @moneytype, @addtime, @qiandan, @keep, @card, @conId, @remark, @oper, @uid, @zhifubao, @weixin, @deposit)";
        }

        /// <summary>
        /// Returns at most 100 rows: those with the highest mtypeid values, highest first.
        /// </summary>
        public static IList<Tc_money_type> GetSome_money_types()
        {
            return GetTc_money_typesBySql("select top 100 * from Tc_money_type order by mtypeid desc");
        }

        public static DataTable GetSomeByMoneyType(string moneyType)
        {
            string sql = "select * from Tc_money_type";
            if (moneyType != "" && moneyType != "全部")
            {
                sql += " where moneytype = @moneytype";
            }
            return DBHelper.GetDataSet(sql + " order by mtypeid desc", new SqlParameter("@moneytype", moneyType));
        }

        public static IList<Tc_money_type> GetAllTc_money_types()
        {
            return GetTc_money_typesBySql("select * from Tc_money_type");
        }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public static Tc_money_type GetTc_money_typeByMtypeid(int mtypeid)
        {
            IList<Tc_money_type> list = GetTc_money_typesBySql("select * from Tc_money_type where mtypeid = @mtypeid", new SqlParameter("@mtypeid", mtypeid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Every query passed here must return all the columns GetTc_money_type reads, otherwise
        /// the row indexer throws.
        /// </summary>
        private static IList<Tc_money_type> GetTc_money_typesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_money_type> list = new List<Tc_money_type>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_money_type(row));
            }
            return list;
        }

        /// <summary>
        /// Columns read with a direct cast must be non-NULL and of exactly that CLR type, or the
        /// cast throws. memberId and remark are read with as, so a NULL in either becomes null on
        /// the model.
        /// </summary>
        private static Tc_money_type GetTc_money_type(DataRow row)
        {
            Tc_money_type tc_money_type = new Tc_money_type();
            tc_money_type.Mtypeid = (int)row["mtypeid"];
            tc_money_type.Cash = (string)row["cash"];
            tc_money_type.Unionpay = (string)row["unionpay"];
            tc_money_type.Voucher = (string)row["voucher"];
            tc_money_type.Checker = (string)row["checker"];
            tc_money_type.Buyer = (string)row["buyer"];
            tc_money_type.Other = (string)row["other"];
            tc_money_type.Money = (string)row["money"];
            tc_money_type.MemberId = row["memberId"] as string;
            tc_money_type.ShopID = (int)row["shopID"];
            tc_money_type.Moneytype = (string)row["moneytype"];
            tc_money_type.Addtime = (string)row["addtime"];
            tc_money_type.Qiandan = (string)row["qiandan"];
            tc_money_type.Keep = (string)row["keep"];
            tc_money_type.Card = (string)row["card"];
            tc_money_type.ConId = (int)row["conId"];
            tc_money_type.Remark = row["remark"] as string;
            tc_money_type.Oper = (string)row["oper"];
            tc_money_type.Uid = (int)row["uid"];
            tc_money_type.Zhifubao = (string)row["zhifubao"];
            tc_money_type.Weixin = (string)row["weixin"];
            tc_money_type.Deposit = (string)row["deposit"];
            return tc_money_type;
        }

        private static SqlParameter[] GetParameters(Tc_money_type tc_money_type)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@mtypeid", tc_money_type.Mtypeid),
                new SqlParameter("@cash", tc_money_type.Cash),
                new SqlParameter("@unionpay", tc_money_type.Unionpay),
                new SqlParameter("@voucher", tc_money_type.Voucher),
                new SqlParameter("@checker", tc_money_type.Checker),
                new SqlParameter("@buyer", tc_money_type.Buyer),
                new SqlParameter("@other", tc_money_type.Other),
                new SqlParameter("@money", tc_money_type.Money),
                new SqlParameter("@memberId", tc_money_type.MemberId),
                new SqlParameter("@shopID", tc_money_type.ShopID),
                new SqlParameter("@moneytype", tc_money_type.Moneytype),
                new SqlParameter("@addtime", tc_money_type.Addtime),
                new SqlParameter("@qiandan", tc_money_type.Qiandan),
                new SqlParameter("@keep", tc_money_type.Keep),
                new SqlParameter("@card", tc_money_type.Card),
                new SqlParameter("@conId", tc_money_type.ConId),
                new SqlParameter("@remark", tc_money_type.Remark),
                new SqlParameter("@oper", tc_money_type.Oper),
                new SqlParameter("@uid", tc_money_type.Uid),
                new SqlParameter("@zhifubao", tc_money_type.Zhifubao),
                new SqlParameter("@weixin", tc_money_type.Weixin),
                new SqlParameter("@deposit", tc_money_type.Deposit)
            };
        }
    }
}
