/*
 * Reads and writes Tc_goods_putin rows, a wide record whose fields are nearly all text, through
 * DBHelper. Every read runs its query in GetTc_goods_putinsBySql and maps the rows with
 * GetTc_goods_putin. The by-id lookup returns the first row or null. Insert and update draw all 25
 * data columns from the one GetParameters array. Adding a column therefore means changing the
 * insert text, the update text, the mapper and GetParameters together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_goods_putinService
    {
        public static Tc_goods_putin AddTc_goods_putin(Tc_goods_putin tc_goods_putin)
        {
            string sql = "insert into Tc_goods_putin (Name, ShortName, Number, Price, Status, Operatorer, Date, Checker, Provider, BarCode, IntegralType, IntegralValue, ExchangeIntegralValue, ShopNum, AssignType, SaleType, PinPai, Sex, Huoxing, GuiGe, BeiZhu, LevelType, InMan, InManSht, OperShot) values (@Name, @ShortName, @Number, @Price, @Status, @Operatorer, @Date, @Checker, @Provider, @BarCode, @IntegralType, @IntegralValue, @ExchangeIntegralValue, @ShopNum, @AssignType, @SaleType, @PinPai, @Sex, @Huoxing, @GuiGe, @BeiZhu, @LevelType, @InMan, @InManSht, @OperShot); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_goods_putin)).Rows[0][0]);
            return GetTc_goods_putinByGpId(newId);
        }

        public static void DeleteTc_goods_putin(Tc_goods_putin tc_goods_putin)
        {
            DeleteTc_goods_putinByGpId(tc_goods_putin.GpId);
        }

        public static void DeleteTc_goods_putinByGpId(int gpId)
        {
            DBHelper.ExecuteCommand("delete from Tc_goods_putin where GpId = @GpId", new SqlParameter("@GpId", gpId));
        }

        /// <summary>
        /// Overwrites all 25 data columns of the row with that GpId from the object, including Date
        /// and Number. Fields the caller did not set are written as they stand.
        /// </summary>
        public static void ModifyTc_goods_putin(Tc_goods_putin tc_goods_putin)
        {
            string sql = "update Tc_goods_putin set Name = @Name, ShortName = @ShortName, Number = @Number, Price = @Price, Status = @Status, Operatorer = @Operatorer, Date = @Date, Checker = @Checker, Provider = @Provider, BarCode = @BarCode, IntegralType = @IntegralType, IntegralValue = @IntegralValue, ExchangeIntegralValue = @ExchangeIntegralValue, ShopNum = @ShopNum, AssignType = @AssignType, SaleType = @SaleType, PinPai = @PinPai, Sex = @Sex, Huoxing = @Huoxing, GuiGe = @GuiGe, BeiZhu = @BeiZhu, LevelType = @LevelType, InMan = @InMan, InManSht = @InManSht, OperShot = @OperShot where GpId = @GpId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_goods_putin));
        }

        /// <summary>
        /// Loads the whole table, with no filter and no order, and maps every row.
        /// </summary>
        public static IList<Tc_goods_putin> GetAllTc_goods_putins()
        {
            return GetTc_goods_putinsBySql("select * from Tc_goods_putin");
        }

        public static Tc_goods_putin GetTc_goods_putinByGpId(int gpId)
        {
            IList<Tc_goods_putin> list = GetTc_goods_putinsBySql("select * from Tc_goods_putin where GpId = @GpId", new SqlParameter("@GpId", gpId));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_goods_putin> GetTc_goods_putinsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_goods_putin> list = new List<Tc_goods_putin>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_goods_putin(row));
            }
            return list;
        }

        /// <summary>
        /// Number is read as text here, unlike the integer Number of Tc_goods_info. Every field
        /// read with as becomes null for a DBNull or non-string value. Price and Date use direct
        /// casts and throw InvalidCastException if the column is DBNull, or if it is not stored as
        /// a float and a date/time value respectively.
        /// </summary>
        private static Tc_goods_putin GetTc_goods_putin(DataRow row)
        {
            Tc_goods_putin tc_goods_putin = new Tc_goods_putin();
            tc_goods_putin.GpId = (int)row["GpId"];
            tc_goods_putin.Name = row["Name"] as string;
            tc_goods_putin.ShortName = row["ShortName"] as string;
            tc_goods_putin.Number = row["Number"] as string;
            tc_goods_putin.Price = (double)row["Price"];
            tc_goods_putin.Status = row["Status"] as string;
            tc_goods_putin.Operatorer = row["Operatorer"] as string;
            tc_goods_putin.Date = (DateTime)row["Date"];
            tc_goods_putin.Checker = row["Checker"] as string;
            tc_goods_putin.Provider = row["Provider"] as string;
            tc_goods_putin.BarCode = row["BarCode"] as string;
            tc_goods_putin.IntegralType = row["IntegralType"] as string;
            tc_goods_putin.IntegralValue = row["IntegralValue"] as string;
            tc_goods_putin.ExchangeIntegralValue = row["ExchangeIntegralValue"] as string;
            tc_goods_putin.ShopNum = row["ShopNum"] as string;
            tc_goods_putin.AssignType = row["AssignType"] as string;
            tc_goods_putin.SaleType = row["SaleType"] as string;
            tc_goods_putin.PinPai = row["PinPai"] as string;
            tc_goods_putin.Sex = row["Sex"] as string;
            tc_goods_putin.Huoxing = row["Huoxing"] as string;
            tc_goods_putin.GuiGe = row["GuiGe"] as string;
            tc_goods_putin.BeiZhu = row["BeiZhu"] as string;
            tc_goods_putin.LevelType = row["LevelType"] as string;
            tc_goods_putin.InMan = row["InMan"] as string;
            tc_goods_putin.InManSht = row["InManSht"] as string;
            tc_goods_putin.OperShot = row["OperShot"] as string;
            return tc_goods_putin;
        }

        private static SqlParameter[] GetParameters(Tc_goods_putin tc_goods_putin)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@GpId", tc_goods_putin.GpId),
                new SqlParameter("@Name", tc_goods_putin.Name),
                new SqlParameter("@ShortName", tc_goods_putin.ShortName),
                new SqlParameter("@Number", tc_goods_putin.Number),
                new SqlParameter("@Price", tc_goods_putin.Price),
                new SqlParameter("@Status", tc_goods_putin.Status),
                new SqlParameter("@Operatorer", tc_goods_putin.Operatorer),
                new SqlParameter("@Date", tc_goods_putin.Date),
                new SqlParameter("@Checker", tc_goods_putin.Checker),
                new SqlParameter("@Provider", tc_goods_putin.Provider),
                new SqlParameter("@BarCode", tc_goods_putin.BarCode),
                new SqlParameter("@IntegralType", tc_goods_putin.IntegralType),
                new SqlParameter("@IntegralValue", tc_goods_putin.IntegralValue),
                new SqlParameter("@ExchangeIntegralValue", tc_goods_putin.ExchangeIntegralValue),
                new SqlParameter("@ShopNum", tc_goods_putin.ShopNum),
                new SqlParameter("@AssignType", tc_goods_putin.AssignType),
                new SqlParameter("@SaleType", tc_goods_putin.SaleType),
                new SqlParameter("@PinPai", tc_goods_putin.PinPai),
                new SqlParameter("@Sex", tc_goods_putin.Sex),
                new SqlParameter("@Huoxing", tc_goods_putin.Huoxing),
                new SqlParameter("@GuiGe", tc_goods_putin.GuiGe),
                new SqlParameter("@BeiZhu", tc_goods_putin.BeiZhu),
                new SqlParameter("@LevelType", tc_goods_putin.LevelType),
                new SqlParameter("@InMan", tc_goods_putin.InMan),
                new SqlParameter("@InManSht", tc_goods_putin.InManSht),
                new SqlParameter("@OperShot", tc_goods_putin.OperShot)
            };
        }
    }
}
