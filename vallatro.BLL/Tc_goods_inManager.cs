using System;
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;
using System.Data;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_goods_inService. The report queries pass their filters
    /// through unchanged.
    /// </summary>
    public static class Tc_goods_inManager
    {
        /// <summary>
        /// 商品统计 出库统计 退货统计 报表等带查询条件的查询
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static DataTable GetBySome(string goodstype, string username, string goodsname, DateTime startTime, DateTime endTime, int shopId)
        {
            return Tc_goods_inService.GetBySome(goodstype, username, goodsname, startTime, endTime, shopId);
        }

        /// <summary>
        /// The flag comes before the id here. ModifyOutStatus in Tc_goods_outManager takes the id
        /// first.
        /// </summary>
        public static void ModifyInStatus(bool inStatus, int inId)
        {
            Tc_goods_inService.ModifyInStatus(inStatus, inId);
        }

        /// <summary>
        /// Returns a list, so one giId can match several records.
        /// </summary>
        public static IList<Tc_goods_in> GetByGiId(int giId)
        {
            return Tc_goods_inService.GetByGiId(giId);
        }
        public static Tc_goods_in AddTc_goods_in(Tc_goods_in tc_goods_in)
        {
            return Tc_goods_inService.AddTc_goods_in(tc_goods_in);
        }

        public static void DeleteTc_goods_in(Tc_goods_in tc_goods_in)
        {
            Tc_goods_inService.DeleteTc_goods_in(tc_goods_in);
        }

        public static void DeleteTc_goods_inById(int inId)
        {
            Tc_goods_inService.DeleteTc_goods_inByInId(inId);
        }

        public static void ModifyTc_goods_in(Tc_goods_in tc_goods_in)
        {
            Tc_goods_inService.ModifyTc_goods_in(tc_goods_in);
        }

        public static IList<Tc_goods_in> GetAllTc_goods_ins(int shopId)
        {
            return Tc_goods_inService.GetAllTc_goods_ins(shopId);
        }


        /// <summary>
        /// This method, GetAllTc_goods_ins and GetAllTc_goods_insall each run their own service
        /// query for the same shopId.
        /// </summary>
        public static IList<Tc_goods_in> GetAllTc_goods_insruku(int shopId)
        {
            return Tc_goods_inService.GetAllTc_goods_insruku(shopId);
        }

        public static IList<Tc_goods_in> GetAllTc_goods_insall(int shopId)
        {
            return Tc_goods_inService.GetAllTc_goods_insall(shopId);
        }

        public static Tc_goods_in GetTc_goods_inByInId(int inId)
        {
            return Tc_goods_inService.GetTc_goods_inByInId(inId);
        }

        /// <summary>
        /// 商品统计 出库统计 退货统计 报表等带查询条件的查询
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static DataTable GetBySomeChart(Tc_goods_info info, DateTime startTime, DateTime endTime, int shopId)
        {
            return Tc_goods_inService.GetBySomeChart(info, startTime, endTime, shopId);
        }

        /// <summary>
        /// Takes the same filter arguments in the same order as GetBySome.
        /// </summary>
        public static DataTable GetRuKuChart(string goodstype, string username, string goodsname, DateTime startTime, DateTime endTime, int shopId)
        {
            return Tc_goods_inService.GetRuKuChart(goodstype, username, goodsname, startTime, endTime, shopId);
        }
    }
}
