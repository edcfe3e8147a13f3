using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Every method here passes its arguments straight to Tc_goods_infoService and returns its
    /// result unchanged.
    /// </summary>
    public static class Tc_goods_infoManager
    {
        public static void ModifyNumber(int giId, int number)
        {
            Tc_goods_infoService.ModifyNumber(giId, number);
        }

        /// <summary>
        /// This overload passes a price along with the new stock number.
        /// </summary>
        public static void ModifyNumber(int giId, int number, double price)
        {
            Tc_goods_infoService.ModifyNumber(giId, number, price);
        }

        public static DataTable GetTc_Goods_ByBarCode(string barCode)
        {
            return Tc_goods_infoService.GetTc_Goods_ByBarCode(barCode);
        }

        public static IList<Tc_goods_info> GetByMinStore(int shopId)
        {
            return Tc_goods_infoService.GetByMinStore(shopId);
        }

        public static IList<Tc_goods_info> GetByValidDate(int shopId)
        {
            return Tc_goods_infoService.GetByValidDate(shopId);
        }

        /// <summary>
        /// Lookup by barcode is limited to one shop, so the same barcode can be resolved per shop.
        /// </summary>
        public static Tc_goods_info GetByBarCode(string barCode, int shopId)
        {
            return Tc_goods_infoService.GetByBarCode(barCode, shopId);
        }

        public static Tc_goods_info GetByPinMing(string pinming, int shopid)
        {
            return Tc_goods_infoService.GetByPinMing(pinming,shopid);
        }
        public static Tc_goods_info AddTc_goods_info(Tc_goods_info tc_goods_info)
        {
            return Tc_goods_infoService.AddTc_goods_info(tc_goods_info);
        }

        public static void DeleteTc_goods_info(Tc_goods_info tc_goods_info)
        {
            Tc_goods_infoService.DeleteTc_goods_info(tc_goods_info);
        }

        public static void DeleteTc_goods_infoById(int giId)
        {
            Tc_goods_infoService.DeleteTc_goods_infoByGiId(giId);
        }

        /// <summary>
        /// The shop id is passed separately from the goods object, so it is not taken from
        /// tc_goods_info.
        /// </summary>
        public static void ModifyTc_goods_info(Tc_goods_info tc_goods_info, int shopid)
        {
            Tc_goods_infoService.ModifyTc_goods_info(tc_goods_info, shopid);
        }

        public static int ModifyTc_goods_infoByGiId(int giid, int Number, int shopid)
        {
            return Tc_goods_infoService.ModifyTc_goods_infoByGiId(giid, Number, shopid);
        }

        public static IList<Tc_goods_info> GetAllTc_goods_infos(int shopId)
        {
            return Tc_goods_infoService.GetAllTc_goods_infos(shopId);
        }

        public static Tc_goods_info GetTc_goods_infoByGiId(int giId, int shopid)
        {
            return Tc_goods_infoService.GetTc_goods_infoByGiId(giId, shopid);
        }

        /// <summary>
        /// Unlike GetTc_goods_infoByGiId, this lookup takes no shop id.
        /// </summary>
        public static Tc_goods_info GetTc_Goods_ByID(int giID)
        {
            return Tc_goods_infoService.GetTc_Goods_ByID(giID);
        }

        /// <summary>
        /// 根据ID更新商品库存
        /// </summary>
        /// <param name="giId"></param>
        /// <param name="number"></param>
        /// <param name="isOk">是否入库： true 入库库存加  false 出库库存减</param>
        /// <returns></returns>
        public static int UpdateNumberByGiId(int giId, int number, string isOk)
        {
            return Tc_goods_infoService.UpdateNumberByGiId(giId, number, isOk);
        }

    }
}
