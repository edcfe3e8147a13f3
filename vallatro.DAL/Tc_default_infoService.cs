/*
 * Keeps Tc_default_info rows keyed by id, each holding a customer name, a phone, a place type, a
 * time length, a time, an amount and a date. Every read goes through GetTc_default_infosBySql and
 * GetTc_default_info. The insert and update share GetParameters, and the insert returns the row
 * fetched again by its new identity. The deletes and the update return nothing to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_default_infoService
    {
        public static Tc_default_info AddTc_default_info(Tc_default_info tc_default_info)
        {
            // id is left out so the database assigns it, and the trailing select @@IDENTITY
            // returns that value as a one-cell result.
            string sql = "insert into Tc_default_info (customerName, phone, placetype, aboutTimelong, aboutTime, money, date) values (@customerName, @phone, @placetype, @aboutTimelong, @aboutTime, @money, @date); select @@IDENTITY";
            // Convert.ToInt32 accepts the numeric type @@IDENTITY returns, where an (int) cast
            // would throw.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_default_info)).Rows[0][0]);
            return GetTc_default_infoById(newId);
        }

        public static void DeleteTc_default_info(Tc_default_info tc_default_info)
        {
            DeleteTc_default_infoById(tc_default_info.Id);
        }

        public static void DeleteTc_default_infoById(int id)
        {
            // The result is discarded, so an id with no row deletes nothing without any sign.
            DBHelper.ExecuteCommand("delete from Tc_default_info where id = @id", new SqlParameter("@id", id));
        }

        public static void ModifyTc_default_info(Tc_default_info tc_default_info)
        {
            // Overwrites all seven data columns of the row matching Id. A missing row is ignored
            // because the result is discarded.
            string sql = "update Tc_default_info set customerName = @customerName, phone = @phone, placetype = @placetype, aboutTimelong = @aboutTimelong, aboutTime = @aboutTime, money = @money, date = @date where id = @id";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_default_info));
        }

        public static IList<Tc_default_info> GetAllTc_default_infos()
        {
            return GetTc_default_infosBySql("select * from Tc_default_info");
        }

        public static Tc_default_info GetTc_default_infoById(int id)
        {
            IList<Tc_default_info> list = GetTc_default_infosBySql("select * from Tc_default_info where id = @id", new SqlParameter("@id", id));
            // Returns null when no row has this id.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_default_info> GetTc_default_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_default_info> list = new List<Tc_default_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_default_info(row));
            }
            return list;
        }

        /// <summary>
        /// money and aboutTimelong are read as strings, and aboutTime and date as DateTime, so the
        /// columns must hold exactly those types. Any NULL column makes its cast throw.
        /// </summary>
        private static Tc_default_info GetTc_default_info(DataRow row)
        {
            Tc_default_info tc_default_info = new Tc_default_info();
            tc_default_info.Id = (int)row["id"];
            tc_default_info.CustomerName = (string)row["customerName"];
            tc_default_info.Phone = (string)row["phone"];
            tc_default_info.Placetype = (string)row["placetype"];
            tc_default_info.AboutTimelong = (string)row["aboutTimelong"];
            tc_default_info.AboutTime = (DateTime)row["aboutTime"];
            tc_default_info.Money = (string)row["money"];
            tc_default_info.Date = (DateTime)row["date"];
            return tc_default_info;
        }

        private static SqlParameter[] GetParameters(Tc_default_info tc_default_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_default_info.Id),
                new SqlParameter("@customerName", tc_default_info.CustomerName),
                new SqlParameter("@phone", tc_default_info.Phone),
                new SqlParameter("@placetype", tc_default_info.Placetype),
                new SqlParameter("@aboutTimelong", tc_default_info.AboutTimelong),
                new SqlParameter("@aboutTime", tc_default_info.AboutTime),
                new SqlParameter("@money", tc_default_info.Money),
                new SqlParameter("@date", tc_default_info.Date)
            };
        }
    }
}
