using System;
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;
using System.Data;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_goods_outService. The report queries pass their filters
    /// through unchanged.
    /// </summary>
    public static class Tc_goods_outManager
    {
        /// <summary>
        /// 商品统计 出库统计 退货统计 报表等带查询条件的查询
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public static DataTable GetBySome(Tc_goods_info info, string startTime, string endTime, int shopId, string oper, string typename)
        {
            return Tc_goods_outService.GetBySome(info, startTime, endTime, shopId, oper, typename);
        }

        /// <summary>
        /// The id comes before the flag here. ModifyInStatus in Tc_goods_inManager takes the flag
        /// first.
        /// </summary>
        public static void ModifyOutStatus(int outId, bool outStatus)
        {
            Tc_goods_outService.ModifyOutStatus(outId, outStatus);
        }
        public static Tc_goods_out AddTc_goods_out(Tc_goods_out tc_goods_out)
        {
            return Tc_goods_outService.AddTc_goods_out(tc_goods_out);
        }

        public static void DeleteTc_goods_out(Tc_goods_out tc_goods_out)
        {
            Tc_goods_outService.DeleteTc_goods_out(tc_goods_out);
        }

        public static void DeleteTc_goods_outById(int outId)
        {
            Tc_goods_outService.DeleteTc_goods_outByOutId(outId);
        }

        public static void ModifyTc_goods_out(Tc_goods_out tc_goods_out)
        {
            Tc_goods_outService.ModifyTc_goods_out(tc_goods_out);
        }

        public static IList<Tc_goods_out> GetAllTc_goods_outs(int shopId)
        {
            return Tc_goods_outService.GetAllTc_goods_outs(shopId);
        }

        /// <summary>
        /// This method, GetAllTc_goods_outs and GetAllTc_goods_outschuku each run their own service
        /// query for the same shopId.
        /// </summary>
        public static IList<Tc_goods_out> GetAllTc_goods_outsnochuku(int shopId)
        {
            return Tc_goods_outService.GetAllTc_goods_outsnochuku(shopId);
        }

        public static IList<Tc_goods_out> GetAllTc_goods_outschuku(int shopId)
        {
            return Tc_goods_outService.GetAllTc_goods_outschuku(shopId);
        }
        public static Tc_goods_out GetTc_goods_outByOutId(int outId)
        {
            return Tc_goods_outService.GetTc_goods_outByOutId(outId);
        }

        /// <summary>
        /// 商品统计 出库统计 退货统计 报表等带查询条件的查询
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="pro"></param>
        /// <returns></returns>
        public static DataTable GetBySomeChart(Tc_goods_info info, DateTime startTime, DateTime endTime, string pro, int shopId)
        {
            return Tc_goods_outService.GetBySomeChart(info, startTime, endTime, pro, shopId);
        }

        /// <summary>
        ///出库统计表（统计每种商品的出库数量，以及全部商品的入库数量--饼图）
        /// </summary>
        /// <returns></returns>
        public static DataTable GetChuKuChart(Tc_goods_info info, DateTime startTime,
            DateTime endTime, int shopId)
        {
            return Tc_goods_outService.GetChuKuChart(info, startTime, endTime, shopId);
        }
    }
}
