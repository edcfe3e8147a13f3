/*
 * Handles stock records in Tc_goods_info: lookups by id, bar code, name and shop, low-stock and
 * expiry queries, and several narrower updates of the Number column beside the full insert and
 * update. Most reads go through GetTc_goods_infosBySql, which maps every row with
 * GetTc_goods_info. GetTc_Goods_ByBarCode instead hands the raw DataTable back to the caller. Many
 * queries and updates also filter by ShopId, so a giId or bar code only matches within the given
 * shop. Insert reloads the new row through GetTc_Goods_ByID, which, unlike GetTc_goods_infoByGiId,
 * has no shop filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_goods_infoService
    {
        /// <summary>
        /// Sets Number to an absolute value with no shop check, on any row with that GiId.
        /// UpdateNumberByGiId, by contrast, adds to or subtracts from the current count.
        /// </summary>
        public static void ModifyNumber(int giId, int number)
        {
            DBHelper.ExecuteCommand("update Tc_goods_info set Number = @Number where GiId = @GiId", new SqlParameter("@Number", number), new SqlParameter("@GiId", giId));
        }

        /// <summary>
        /// Same absolute Number update, but it also replaces GoodsInPrice. Example: giId 7, number
        /// 20 and price 3.5 leave row 7 with Number 20 and GoodsInPrice 3.5, whatever they held
        /// before.
        /// </summary>
        public static void ModifyNumber(int giId, int number, double price)
        {
            DBHelper.ExecuteCommand("update Tc_goods_info set Number = @Number, GoodsInPrice = @GoodsInPrice where GiId = @GiId", new SqlParameter("@Number", number), new SqlParameter("@GoodsInPrice", price), new SqlParameter("@GiId", giId));
        }

        /// <summary>
        /// Returns the unmapped table and searches across all shops, so rows with the same bar code
        /// in different shops all come back.
        /// </summary>
        public static DataTable GetTc_Goods_ByBarCode(string barCode)
        {
            return DBHelper.GetDataSet("select * from Tc_goods_info where BarCode = @BarCode", new SqlParameter("@BarCode", barCode));
        }

        /// <summary>
        /// Returns the shop's items whose Number is strictly below MinStore. For example, Number 3
        /// with MinStore 5 is included, while Number 5 with MinStore 5 is not.
        /// </summary>
        public static IList<Tc_goods_info> GetByMinStore(int shopId)
        {
            return GetTc_goods_infosBySql("select * from Tc_goods_info where ShopId = @ShopId and Number < MinStore", new SqlParameter("@ShopId", shopId));
        }

        /// <summary>
        /// ValidDate is compared with the database server's getdate(), not the application's clock.
        /// Only dates strictly earlier than that moment match.
        /// </summary>
        public static IList<Tc_goods_info> GetByValidDate(int shopId)
        {
            return GetTc_goods_infosBySql("select * from Tc_goods_info where ShopId = @ShopId and ValidDate < getdate()", new SqlParameter("@ShopId", shopId));
        }

        /// <summary>
        /// Returns the first match or null. If the same bar code appears more than once in a shop,
        /// only one of those rows is returned.
        /// </summary>
        public static Tc_goods_info GetByBarCode(string barCode, int shopId)
        {
            IList<Tc_goods_info> list = GetTc_goods_infosBySql("select * from Tc_goods_info where BarCode = @BarCode and ShopId = @ShopId", new SqlParameter("@BarCode", barCode), new SqlParameter("@ShopId", shopId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Matches GoodsName exactly, with the database's collation deciding case and accent
        /// handling. Only the first of any duplicates in the shop is returned.
        /// </summary>
        public static Tc_goods_info GetByPinMing(string pinming, int shopid)
        {
            IList<Tc_goods_info> list = GetTc_goods_infosBySql("select * from Tc_goods_info where GoodsName = @GoodsName and ShopId = @ShopId", new SqlParameter("@GoodsName", pinming), new SqlParameter("@ShopId", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_goods_info AddTc_goods_info(Tc_goods_info tc_goods_info)
        {
            string sql = "insert into Tc_goods_info (GoodsName, GtId, TypeName, GoodsInPrice, GoodsOutPrice, GoodsUnit, MinStore, MaxStore, BarCode, Brand, Model, SaleType, ProId, ShopId, ValidDate, Remark, State, Number) values (@GoodsName, @GtId, @TypeName, @GoodsInPrice, @GoodsOutPrice, @GoodsUnit, @MinStore, @MaxStore, @BarCode, @Brand, @Model, @SaleType, @ProId, @ShopId, @ValidDate, @Remark, @State, @Number); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_goods_info)).Rows[0][0]);
            return GetTc_Goods_ByID(newId);
        }

        public static void DeleteTc_goods_info(Tc_goods_info tc_goods_info)
        {
            DeleteTc_goods_infoByGiId(tc_goods_info.GiId);
        }

        public static void DeleteTc_goods_infoByGiId(int giId)
        {
            DBHelper.ExecuteCommand("delete from Tc_goods_info where GiId = @GiId", new SqlParameter("@GiId", giId));
        }

        public static void ModifyTc_goods_info(Tc_goods_info tc_goods_info, int shopid)
        {
            string sql = "update Tc_goods_info set GoodsName = @GoodsName, GtId = @GtId, TypeName = @TypeName, GoodsInPrice = @GoodsInPrice, GoodsOutPrice = @GoodsOutPrice, GoodsUnit = @GoodsUnit, MinStore = @MinStore, MaxStore = @MaxStore, BarCode = @BarCode, Brand = @Brand, Model = @Model, SaleType = @SaleType, ProId = @ProId, ShopId = @ShopId, ValidDate = @ValidDate, Remark = @Remark, State = @State, Number = @Number where GiId = @GiId and ShopId = @shop";
            List<SqlParameter> values = new List<SqlParameter>(GetParameters(tc_goods_info));
            values.Add(new SqlParameter("@shop", shopid));
            DBHelper.ExecuteCommand(sql, values.ToArray());
        }

        /// <summary>
        /// Absolute Number update restricted to the given shop; returns DBHelper.ExecuteCommand's
        /// int result.
        /// </summary>
        public static int ModifyTc_goods_infoByGiId(int giid, int Number, int shopid)
        {
            return DBHelper.ExecuteCommand("update Tc_goods_info set Number = @Number where GiId = @GiId and ShopId = @ShopId", new SqlParameter("@Number", Number), new SqlParameter("@GiId", giid), new SqlParameter("@ShopId", shopid));
        }

        public static IList<Tc_goods_info> GetAllTc_goods_infos(int shopId)
        {
            return GetTc_goods_infosBySql("select * from Tc_goods_info where ShopId = @ShopId", new SqlParameter("@ShopId", shopId));
        }

        public static Tc_goods_info GetTc_goods_infoByGiId(int giId, int shopid)
        {
            IList<Tc_goods_info> list = GetTc_goods_infosBySql("select * from Tc_goods_info where GiId = @GiId and ShopId = @ShopId", new SqlParameter("@GiId", giId), new SqlParameter("@ShopId", shopid));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_goods_info GetTc_Goods_ByID(int giID)
        {
            IList<Tc_goods_info> list = GetTc_goods_infosBySql("select * from Tc_goods_info where GiId = @GiId", new SqlParameter("@GiId", giID));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// isOk must parse as a Boolean. "true" in any letter case adds number to the stored count
        /// and "false" subtracts it. Any other text throws FormatException, and null throws
        /// ArgumentNullException, before any SQL runs. Example: stored Number 10 and number 4 give
        /// 14 for "true" and 6 for "false". The change is made in one statement on the server
        /// rather than by a read followed by a write.
        /// </summary>
        public static int UpdateNumberByGiId(int giId, int number, string isOk)
        {
            string sql = bool.Parse(isOk) ? "update Tc_goods_info set Number = Number + @Number where GiId = @GiId" : "update Tc_goods_info set Number = Number - @Number where GiId = @GiId";
            return DBHelper.ExecuteCommand(sql, new SqlParameter("@Number", number), new SqlParameter("@GiId", giId));
        }

        private static IList<Tc_goods_info> GetTc_goods_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_goods_info> list = new List<Tc_goods_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_goods_info(row));
            }
            return list;
        }

        /// <summary>
        /// Most columns are unboxed with direct casts and throw on DBNull; only State uses as and
        /// becomes null. MinStore and MaxStore must be stored as float so they unbox to double.
        /// ValidDate must hold a value because DateTime cannot take DBNull.
        /// </summary>
        private static Tc_goods_info GetTc_goods_info(DataRow row)
        {
            Tc_goods_info tc_goods_info = new Tc_goods_info();
            tc_goods_info.GiId = (int)row["GiId"];
            tc_goods_info.GoodsName = (string)row["GoodsName"];
            tc_goods_info.GtId = (int)row["GtId"];
            tc_goods_info.TypeName = (string)row["TypeName"];
            tc_goods_info.GoodsInPrice = (double)row["GoodsInPrice"];
            tc_goods_info.GoodsOutPrice = (double)row["GoodsOutPrice"];
            tc_goods_info.GoodsUnit = (string)row["GoodsUnit"];
            tc_goods_info.MinStore = (double)row["MinStore"];
            tc_goods_info.MaxStore = (double)row["MaxStore"];
            tc_goods_info.BarCode = (string)row["BarCode"];
            tc_goods_info.Brand = (string)row["Brand"];
            tc_goods_info.Model = (string)row["Model"];
            tc_goods_info.SaleType = (string)row["SaleType"];
            tc_goods_info.ProId = (int)row["ProId"];
            tc_goods_info.ShopId = (int)row["ShopId"];
            tc_goods_info.ValidDate = (DateTime)row["ValidDate"];
            tc_goods_info.Remark = (string)row["Remark"];
            tc_goods_info.State = row["State"] as string;
            tc_goods_info.Number = (int)row["Number"];
            return tc_goods_info;
        }

        private static SqlParameter[] GetParameters(Tc_goods_info tc_goods_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@GiId", tc_goods_info.GiId),
                new SqlParameter("@GoodsName", tc_goods_info.GoodsName),
                new SqlParameter("@GtId", tc_goods_info.GtId),
                new SqlParameter("@TypeName", tc_goods_info.TypeName),
                new SqlParameter("@GoodsInPrice", tc_goods_info.GoodsInPrice),
                new SqlParameter("@GoodsOutPrice", tc_goods_info.GoodsOutPrice),
                new SqlParameter("@GoodsUnit", tc_goods_info.GoodsUnit),
                new SqlParameter("@MinStore", tc_goods_info.MinStore),
                new SqlParameter("@MaxStore", tc_goods_info.MaxStore),
                new SqlParameter("@BarCode", tc_goods_info.BarCode),
                new SqlParameter("@Brand", tc_goods_info.Brand),
                new SqlParameter("@Model", tc_goods_info.Model),
                new SqlParameter("@SaleType", tc_goods_info.SaleType),
                new SqlParameter("@ProId", tc_goods_info.ProId),
                new SqlParameter("@ShopId", tc_goods_info.ShopId),
                new SqlParameter("@ValidDate", tc_goods_info.ValidDate),
                new SqlParameter("@Remark", tc_goods_info.Remark),
                new SqlParameter("@State", tc_goods_info.State),
                new SqlParameter("@Number", tc_goods_info.Number)
            };
        }
    }
}
