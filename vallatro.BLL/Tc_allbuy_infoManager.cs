/*
 * Wraps purchase records (Tc_allbuy_info) in static methods that pass their arguments straight to
 * Tc_allbuy_infoService. The methods cover single-record CRUD, lookups by card index, file id,
 * sell id and shop, a quantity update, and report queries that return a DataTable.
 * GetBySellMassage, GetBySome, GetResultBySome and GetAllgoods take their time bounds as strings.
 * GetEntertain, GetEntertainTuxing, GetResultBySomeChart and GetBySomeChart take DateTime values,
 * so a caller must format or parse dates to match the method it calls. Nothing is validated or
 * cached here.
 */
using System;
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_allbuy_infoManager 的摘要说明
    /// </summary>
    public static class Tc_allbuy_infoManager
    {
        /// <summary>
        /// 获取所有一个Tc_allbuy_info对象集合
        /// </summary>
        /// <returns>Tc_allbuy_info对象集合</returns>
        public static IList<Tc_allbuy_info> GetByCardIndex(string cardIndex)
        {
            // Keyed by the card index as a string; the result is a list, so zero, one or many rows
            // may come back.
            return Tc_allbuy_infoService.GetByCardIndex(cardIndex);
        }

        /// <summary>
        /// 查询销售信息
        /// </summary>
        /// <returns>查询结果表</returns>
        public static System.Data.DataTable GetBySellMassage(string goodname,string oper,string cardtype, string startTime, string endTime,int shopid,string typename)
        {
            // All seven filters, including the string time bounds, go to the service in the same
            // order; how an empty filter string is treated is decided there.
            return Tc_allbuy_infoService.GetBySellMassage(goodname,oper,cardtype,startTime, endTime, shopid,typename);
        }
        /// <summary>
        /// 条件查询
        /// </summary>
        /// <param name="info">商品对象</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        public static System.Data.DataTable GetBySome(Tc_goods_info info, string startTime, string endTime, string pro, int shopId,string cardtype,string oper)
        {
            // Only this query takes pro, and it takes cardtype as well as oper; its argument order
            // differs from GetResultBySome, so positional calls must be matched carefully.
            return Tc_allbuy_infoService.GetBySome(info, startTime, endTime, pro, shopId, cardtype, oper);
        }

        /// <summary>
        /// Uses the same goods filter and string time range as GetBySome, but adds typename and
        /// drops pro and cardtype.
        /// </summary>
        public static System.Data.DataTable GetResultBySome(Tc_goods_info info, string startTime, string endTime, int shopId, string oper, string typename)
        {
            return Tc_allbuy_infoService.GetResultBySome(info, startTime, endTime, shopId, oper, typename);
        }

        /// <summary>
        /// 还是查询
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetAllgoods(Tc_goods_info info, string shopid, string startTime, string endTime,string cbuser,string typename)
        {
            // Here the shop id is a string and comes second, while GetBySome and GetResultBySome
            // take an int shopId after the dates.
            return Tc_allbuy_infoService.GetAllgoods(info, shopid, startTime, endTime, cbuser, typename);
        }

        /// <summary>
        /// 获取所有一个Tc_allbuy_info对象集合
        /// </summary>
        /// <returns>Tc_allbuy_info对象集合</returns>
        public static IList<Tc_allbuy_info> GetByFileid(string fileid)
        {
            return Tc_allbuy_infoService.GetByFileid(fileid);

        }
        /// <summary>
        /// 添加一个Tc_allbuy_info对象
        /// </summary>
        /// <param name="tc_allbuy_info">Tc_allbuy_info对象</param>
        public static Tc_allbuy_info AddTc_allbuy_info(Tc_allbuy_info tc_allbuy_info)
        {
            return Tc_allbuy_infoService.AddTc_allbuy_info(tc_allbuy_info);
        }

        /// <summary>
        /// 删除一个Tc_allbuy_info对象
        /// </summary>
        /// <param name="tc_allbuy_info">Tc_allbuy_info对象</param>
        public static void DeleteTc_allbuy_info(Tc_allbuy_info tc_allbuy_info)
        {
            Tc_allbuy_infoService.DeleteTc_allbuy_info(tc_allbuy_info);
        }

        /// <summary>
        /// 删除一个Tc_allbuy_info对象
        /// </summary>
        /// <param name="allbuyid">Tc_allbuy_info对象的Id</param>
        public static void DeleteTc_allbuy_infoById(int allbuyid)
        {
            Tc_allbuy_infoService.DeleteTc_allbuy_infoByAllbuyid(allbuyid);
        }

        /// <summary>
        /// 更新一个Tc_allbuy_info对象
        /// </summary>
        /// <param name="tc_allbuy_info">更新的Tc_allbuy_info对象</param>
        public static void ModifyTc_allbuy_info(Tc_allbuy_info tc_allbuy_info)
        {
            Tc_allbuy_infoService.ModifyTc_allbuy_info(tc_allbuy_info);
        }

        /// <summary>
        /// 获取所有一个Tc_allbuy_info对象集合
        /// </summary>
        /// <returns>Tc_allbuy_info对象集合</returns>
        public static IList<Tc_allbuy_info> GetAllTc_allbuy_infos()
        {
            return Tc_allbuy_infoService.GetAllTc_allbuy_infos();
        }

        /// <summary>
        /// 获取一个Tc_allbuy_info对象
        /// </summary>
        /// <param name="allbuyid">Tc_allbuy_info对象的Id</param>
        /// <returns>一个Tc_allbuy_info对象</returns>
        public static Tc_allbuy_info GetTc_allbuy_infoByAllbuyid(int allbuyid)
        {
            return Tc_allbuy_infoService.GetTc_allbuy_infoByAllbuyid(allbuyid);
        }

        /// <summary>
        /// Looks up a purchase by sell id alone; GetTc_allbuy_infoByAllsellidByPlace narrows the
        /// same lookup with a place value.
        /// </summary>
        public static Tc_allbuy_info GetTc_allbuy_infoByAllsellid(int sellid)
        {
            return Tc_allbuy_infoService.GetTc_allbuy_infoByAllsellid(sellid);
        }

        /// <summary>
        /// 获取一个Tc_allbuy_info对象
        /// </summary>
        /// <param name="sellid">销售Id</param>
        /// <param name="changdi">场地</param>
        /// <returns>一个Tc_allbuy_info对象</returns>
        public static Tc_allbuy_info GetTc_allbuy_infoByAllsellidByPlace(int sellid, string changdi)
        {
            return Tc_allbuy_infoService.GetTc_allbuy_infoByAllsellidByPlace(sellid,changdi);
        }

        /// <summary>
        /// Returns the service's integer result unchanged; isOK is passed as a string, not a bool.
        /// </summary>
        public static int UpdateNumber(int giId, int num, string isOK)
        {
            return Tc_allbuy_infoService.UpdateNumber(giId, num,isOK);
        }

        /// <summary>
        /// Takes DateTime bounds and string ids for card type and shop; GetEntertainTuxing takes
        /// the same argument list but calls a separate service query.
        /// </summary>
        public static System.Data.DataTable GetEntertain(string cardTypeId, DateTime StarTime, DateTime EndTime, string shopId, string buyoper)
        {
            return Tc_allbuy_infoService.GetEntertain(cardTypeId, StarTime, EndTime, shopId,buyoper);
        }

        public static System.Data.DataTable GetEntertainTuxing(string cardTypeId, DateTime StarTime, DateTime EndTime, string shopId, string buyoper)
        {
            return Tc_allbuy_infoService.GetEntertainTuxing(cardTypeId, StarTime, EndTime, shopId,buyoper);
        }

        /// <summary>
        /// Chart form of GetResultBySome: it takes DateTime bounds and an int shop id, and has no
        /// oper or typename filter.
        /// </summary>
        public static System.Data.DataTable GetResultBySomeChart(Tc_goods_info info, DateTime stime, DateTime etime, int shopId)
        {
            return Tc_allbuy_infoService.GetResultBySomeChart(info, stime, etime, shopId);
        }

        /// <summary>
        /// Chart form of GetBySome, with DateTime bounds and only the goods filter and shop id.
        /// </summary>
        public static System.Data.DataTable GetBySomeChart(Tc_goods_info info, DateTime startTime, DateTime endTime, int shopId)
        {
            return Tc_allbuy_infoService.GetBySomeChart(info, startTime,  endTime,  shopId);
        }

        /// <summary>
        /// Filters by shop id only and returns typed objects rather than a DataTable.
        /// </summary>
        public static IList<Tc_allbuy_info> GetTc_allbuy_infoBySqlbuytypeshopid(int shopid)
        {
            return Tc_allbuy_infoService.GetTc_allbuy_infoBySqlbuytypeshopid(shopid);
        }
    }
}
