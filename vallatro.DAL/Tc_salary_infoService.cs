/*
 * Reads and writes rows of Tc_salary_info. Each row holds a uid and a shopid, an addtime date, an
 * integer chuqin and twelve decimal amount columns. Reads run through GetTc_salary_infosBySql and
 * GetTc_salary_info. Insert and update bind all seventeen values from GetParameters.
 * DeleteTc_salary_infoById and ModifyTc_salary_info pass back the int result of
 * DBHelper.ExecuteCommand, while DeleteTc_salary_info discards it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_salary_infoService
    {
        public static Tc_salary_info AddTc_salary_info(Tc_salary_info tc_salary_info)
        {
            // The sixteen column names and sixteen placeholders pair by position, so adding a
            // column means adding it to both lists at the same place. id is left to the identity
            // column and read back by select @@IDENTITY.
            string sql = "insert into Tc_salary_info (addtime, uid, gangwei, chuqin, jiaban, yeban, jixiao, xiaoshou, fangbu, huabu, jiaotongbu, bingjia, shebao, qita, geren, shopid) values (@addtime, @uid, @gangwei, @chuqin, @jiaban, @yeban, @jixiao, @xiaoshou, @fangbu, @huabu, @jiaotongbu, @bingjia, @shebao, @qita, @geren, @shopid); select @@IDENTITY";
            // @@IDENTITY is numeric, so a direct int cast would throw; Convert.ToInt32 converts
            // it. The row is then re-read so defaults and conversions applied by the table show up
            // in the result.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_salary_info)).Rows[0][0]);
            return GetTc_salary_infoById(newId);
        }

        public static void DeleteTc_salary_info(Tc_salary_info tc_salary_info)
        {
            // The int returned by DeleteTc_salary_infoById is dropped here, so callers of this
            // overload cannot see it.
            DeleteTc_salary_infoById(tc_salary_info.Id);
        }

        public static int DeleteTc_salary_infoById(int id)
        {
            // Returns whatever int DBHelper.ExecuteCommand yields for the delete.
            return DBHelper.ExecuteCommand("delete from Tc_salary_info where id = @id", new SqlParameter("@id", id));
        }

        public static int ModifyTc_salary_info(Tc_salary_info tc_salary_info)
        {
            // All sixteen non-key columns are overwritten on the row chosen by id. An object with
            // stale fields therefore resets those columns to its own values.
            string sql = "update Tc_salary_info set addtime = @addtime, uid = @uid, gangwei = @gangwei, chuqin = @chuqin, jiaban = @jiaban, yeban = @yeban, jixiao = @jixiao, xiaoshou = @xiaoshou, fangbu = @fangbu, huabu = @huabu, jiaotongbu = @jiaotongbu, bingjia = @bingjia, shebao = @shebao, qita = @qita, geren = @geren, shopid = @shopid where id = @id";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_salary_info));
        }

        public static IList<Tc_salary_info> GetAllTc_salary_infos()
        {
            return GetTc_salary_infosBySql("select * from Tc_salary_info");
        }

        public static Tc_salary_info GetTc_salary_infoById(int id)
        {
            IList<Tc_salary_info> list = GetTc_salary_infosBySql("select * from Tc_salary_info where id = @id", new SqlParameter("@id", id));
            // Returns null when no row has this id.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_salary_info> GetTc_salary_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_salary_info> list = new List<Tc_salary_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_salary_info(row));
            }
            return list;
        }

        private static Tc_salary_info GetTc_salary_info(DataRow row)
        {
            Tc_salary_info tc_salary_info = new Tc_salary_info();
            tc_salary_info.Id = (int)row["id"];
            // addtime must be a date/time column and each amount a decimal or money column; a
            // float column or a DBNull fails the unboxing cast. uid, chuqin and shopid are unboxed
            // as int.
            tc_salary_info.Addtime = (DateTime)row["addtime"];
            tc_salary_info.Uid = (int)row["uid"];
            tc_salary_info.Gangwei = (decimal)row["gangwei"];
            tc_salary_info.Chuqin = (int)row["chuqin"];
            tc_salary_info.Jiaban = (decimal)row["jiaban"];
            tc_salary_info.Yeban = (decimal)row["yeban"];
            tc_salary_info.Jixiao = (decimal)row["jixiao"];
            tc_salary_info.Xiaoshou = (decimal)row["xiaoshou"];
            tc_salary_info.Fangbu = (decimal)row["fangbu"];
            tc_salary_info.Huabu = (decimal)row["huabu"];
            tc_salary_info.Jiaotongbu = (decimal)row["jiaotongbu"];
            tc_salary_info.Bingjia = (decimal)row["bingjia"];
            tc_salary_info.Shebao = (decimal)row["shebao"];
            tc_salary_info.Qita = (decimal)row["qita"];
            tc_salary_info.Geren = (decimal)row["geren"];
            tc_salary_info.Shopid = (int)row["shopid"];
            return tc_salary_info;
        }

        private static SqlParameter[] GetParameters(Tc_salary_info tc_salary_info)
        {
            // SqlParameter infers each SQL type from the CLR value, so the amounts bind as decimal
            // and Addtime as datetime. The insert ignores @id, which only the update uses.
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_salary_info.Id),
                new SqlParameter("@addtime", tc_salary_info.Addtime),
                new SqlParameter("@uid", tc_salary_info.Uid),
                new SqlParameter("@gangwei", tc_salary_info.Gangwei),
                new SqlParameter("@chuqin", tc_salary_info.Chuqin),
                new SqlParameter("@jiaban", tc_salary_info.Jiaban),
                new SqlParameter("@yeban", tc_salary_info.Yeban),
                new SqlParameter("@jixiao", tc_salary_info.Jixiao),
                new SqlParameter("@xiaoshou", tc_salary_info.Xiaoshou),
                new SqlParameter("@fangbu", tc_salary_info.Fangbu),
                new SqlParameter("@huabu", tc_salary_info.Huabu),
                new SqlParameter("@jiaotongbu", tc_salary_info.Jiaotongbu),
                new SqlParameter("@bingjia", tc_salary_info.Bingjia),
                new SqlParameter("@shebao", tc_salary_info.Shebao),
                new SqlParameter("@qita", tc_salary_info.Qita),
                new SqlParameter("@geren", tc_salary_info.Geren),
                new SqlParameter("@shopid", tc_salary_info.Shopid)
            };
        }
    }
}
