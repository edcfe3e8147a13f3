/*
 * Serves consumption records in two ways. Most methods forward straight to Tc_consume_infoService,
 * while three report methods build SQL text themselves and run it through DBHelper.GetDataSet,
 * returning a DataTable. The reports join consumption rows to line items (Tc_allbuy_info on
 * fileid) or to money-type rows (tc_money_type on conid). They append optional filters as literal
 * text with single quotes doubled. Time bounds arrive as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using vallatro.Models;
using vallatro.DAL;
using System.Data.SqlClient;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_consume_info的逻辑类
    /// </summary>
    public static class Tc_consume_infoManager
    {

        /// <summary>
        /// Filtering by card and date range happens in the service; both bounds are passed as
        /// given.
        /// </summary>
        public static IList<Tc_consume_info> GetByCardIndexAndDate(string cardIndex,DateTime sDate,DateTime eDate)
        {
            return Tc_consume_infoService.GetByCardIndexAndDate(cardIndex, sDate, eDate);
        }

        public static IList<Tc_consume_info> GetBySome(DateTime startDate, DateTime endDate)
        {
            return Tc_consume_infoService.GetBySome(startDate, endDate);
        }

        public static IList<Tc_consume_info> GetByCardIndex(string cardIndex)
        {
            return Tc_consume_infoService.GetByCardIndex(cardIndex);
        }

        /// <summary>
        /// Returns the service's integer for the given conID string unchanged.
        /// </summary>
        public static int UpdateState(string conID)
        {
            return Tc_consume_infoService.UpdateState(conID);
        }

        /// <summary>
        /// Takes no arguments and returns the service's DataTable as it is.
        /// </summary>
        public static DataTable GetByconId()
        {
            return Tc_consume_infoService.GetByconId();
        }

        #region Tc_consume_info
        /// <summary>
        /// 添加Tc_consume_info对象
        /// </summary>
        /// <param name="Tc_consume_info">Tc_consume_info对象</param>
        public static Tc_consume_info AddTc_consume_info(Tc_consume_info tc_consume_info)
        {
            return Tc_consume_infoService.AddTc_consume_info(tc_consume_info);
        }

        /// <summary>
        /// 删除Tc_consume_info对象
        /// </summary>
        /// <param name="Tc_consume_info">Tc_consume_info对象</param>
        public static void DeleteTc_consume_info(Tc_consume_info tc_consume_info)
        {
            Tc_consume_infoService.DeleteTc_consume_info(tc_consume_info);
        }

        /// <summary>
        /// 删除Tc_consume_info对象
        /// </summary>
        /// <param name="conId">Tc_consume_info.ConId</param>
        public static int DeleteTc_consume_infoById(int conId)
        {
           // Unlike the object overload above, this one returns the service's integer.
           return Tc_consume_infoService.DeleteTc_consume_infoByConId(conId);
        }

        /// <summary>
        /// 修改Tc_consume_info对象
        /// </summary>
        /// <param name="Tc_consume_info">Tc_consume_info对象</param>
        public static void ModifyTc_consume_info(Tc_consume_info tc_consume_info)
        {
            Tc_consume_infoService.ModifyTc_consume_info(tc_consume_info);
        }

        /// <summary>
        /// 查找所有的Tc_consume_info对象
        /// </summary>
        public static IList<Tc_consume_info> GetAllTc_consume_infos()
        {
            return Tc_consume_infoService.GetAllTc_consume_infos();
        }
        /// <summary>
        /// 个人店销售查询
        /// </summary>
        public static IList<Tc_consume_info> GetAllTc_consume_infosByshopid(int shopid)
        {
            return Tc_consume_infoService.GetAllTc_consume_infosByshopid(shopid);
        }
        /// <summary>
        /// 机构店销售查询
        /// </summary>
        /// <param name="shopid"></param>
        /// <returns></returns>
        public static IList<Tc_consume_info> GetAllTc_consume_infosByadshopid(int shopid)
        {
            return Tc_consume_infoService.GetAllTc_consume_infosByadshopid(shopid);
        }
        /// <summary>
        /// 通过Tc_consume_info获取Tc_consume_info对象
        /// </summary>
        /// <param name="conId">Tc_consume_info.ConId</param>
        public static Tc_consume_info GetTc_consume_infoByConId(int conId)
        {
            return Tc_consume_infoService.GetTc_consume_infoByConId(conId);
        }
         /// <summary>
        /// 通过Tc_consume_info.Adescribe获取Tc_consume_info对象
        /// </summary>  
        public static Tc_consume_info GetTc_consume_infoByAdescribe(string adescribe)
        {
            return Tc_consume_infoService.GetTc_consume_infoByAdescribe(adescribe);
        }

        /// <summary>
        /// 销售查询
        /// </summary>
        /// <returns></returns>
        public static DataTable Getsale(string saleType, string salename, string shopname, string cardname, string casher,string Opentime,string endtime)
        {
            // sumMoney multiplies quantity by buyokprice converted to decimal(18,2) and sums the
            // result per group. For example, a group of two rows with buynum 3 and buyokprice
            // 12.50 gives 75.00. The comma join on buy.fileid = con.conid pairs each line item
            // with its consumption record.
            string strsql = @"select buyType,sellId,buyname,sum(buynum * convert(decimal(18,2),buyokprice)) as sumMoney
                             , Shopname,Casher,Name,Opentime,Endtime,Buyprice,Buyokprice,Isok,Buynum from Tc_allbuy_info as buy
                             ,tc_consume_info as con where 1=1 and buy.fileid=con.conid ";
            // Each text filter is skipped when its value is null or empty. Otherwise the value is
            // embedded as a quoted literal with every single quote doubled, so ab'c becomes ab''c
            // inside the SQL.
            if (saleType != "" && saleType != null)
            {
                strsql += " and buy.buyType = '" + saleType.Replace("'", "''") + "'";
            }
            if (salename != null && salename != "")
            {
                strsql += " and buy.Buyname ='" + salename.Replace("'", "''") + "'";
            }
            if (shopname != null && shopname != "")
            {
                strsql += " and con.Shopname ='" + shopname.Replace("'", "''") + "'";
            }
            if (cardname != null && cardname != "")
            {
                strsql += " and con.Name ='" + cardname.Replace("'", "''") + "'";
            }
            if (casher != null&&casher!="")
            {
                strsql += " and con.casher='" + casher.Replace("'", "''") + "'";
            }
            // The two time filters are skipped only for null, so an empty string still adds a
            // comparison against ''. Both bounds are strict: a record opened exactly at Opentime,
            // or ended exactly at endtime, is left out.
            if (Opentime != null)
            {
                strsql += " and con.Opentime > '" + Opentime.Replace("'", "''") + "'";
            }
            if (endtime != null)
            {
                strsql += " and con.endtime < '" + endtime.Replace("'", "''") + "'";
            }
            // The grouping lists every non-aggregated column, so rows collapse only when all of
            // them match. The clause is appended with no leading space, directly after the last
            // condition.
            strsql += @"group by buyType,sellId,buyname ,Shopname,Casher,Name,Opentime,Endtime,Buyprice,Buyokprice,Isok,Buynum";
            return DBHelper.GetDataSet(strsql);
        }

        /// <summary>
        /// para is passed by reference, so any array the service assigns to it replaces the
        /// caller's array; the returned string is the service's own.
        /// </summary>
        public static String GetSql_SqlParamter(Tc_consume_info tc_consume_info, ref SqlParameter[] para)
        {
            return Tc_consume_infoService.GetSql_SqlParamter(tc_consume_info, ref para);
        }

        /// <summary>
        /// 消费报表查询
        /// </summary>
        /// <param name="state"></param>
        /// <param name="casher"></param>
        /// <param name="Opentime"></param>
        /// <param name="endtime"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        public static DataTable Getstate(int state,string casher,string Opentime,string endtime,int shopid)
        {
            // Keeps the text before the last space, which turns a date-and-time string into its
            // date part. A value with no space makes LastIndexOf return -1, and Substring then
            // throws ArgumentOutOfRangeException.
            string sopentime = Opentime == null ? null : Opentime.Substring(0, Opentime.LastIndexOf(" "));
            string sendtime = endtime == null ? null : endtime.Substring(0, endtime.LastIndexOf(" "));
            string filter = string.Empty;
            // A shop id of 0 means no shop filter; " and 1=1 " is appended instead so the text
            // keeps the same shape.
            if (shopid != 0)
            {
                filter += " and info.shopid="+shopid.ToString();
            }
            else
            {
                filter += " and 1=1 ";
            }

            // The shop filter sits right after WHERE 1=1, ahead of the conditions added below. The
            // inner join on conid = fileid yields one row per line item. A return with three items
            // therefore appears three times, and each row carries the same sumFavPay.
            string strsql = @"SELECT
                              confile as 退货单号,
                              membercard as 卡号,
	                            name AS 姓名,
	                            allinfo.buyname AS 退货名称,
	                            allinfo.buyokprice AS 退货价格,
	                            allinfo.buynum AS 退货数量,
	                            allinfo.buytype AS 类型,
	                            sumFavPay AS 退货金额,
	                            casher AS 操作员
                            FROM
	                            tc_consume_info info
                            INNER JOIN tc_allbuy_info allinfo ON info.conid = allinfo.fileid
                            WHERE 1=1 "+filter;
            // An int's string form is never null, so this condition is added on every call and
            // always restricts constate to the given value, compared as a quoted string.
            if (state.ToString() != null)
            {
                strsql += " and info.constate = '" + state.ToString() + "'";
            }
            if (casher != null && casher != "")
            {
                strsql += " and info.casher='" + casher.Replace("'", "''") + "'";
            }
            // The range applies only when endtime is given, and it uses both trimmed bounds.
            // CONVERT style 120 produces yyyy-mm-dd hh:mi:ss, and varchar(10) keeps the yyyy-mm-dd
            // part. The bounds are therefore compared as text and must use that same form. between
            // includes both end days.
            if (endtime != null)
            {
                strsql += " and CONVERT(varchar(10),info.endtime,120) between '" + sopentime.Replace("'", "''") + "' and  '" + sendtime.Replace("'", "''") + "'";
            }
            return DBHelper.GetDataSet(strsql);
        }

        /// <summary>
        /// 员工结账异常记录
        /// </summary>
        /// <param name="state"></param>
        /// <param name="casher"></param>
        /// <param name="Opentime"></param>
        /// <param name="endtime"></param>
        /// <param name="shopid"></param>
        /// <returns></returns>
        public static DataTable Getstatejiezhang(int state, string casher, string Opentime, string endtime, int shopid)
        {
            string sopentime = Opentime == null ? null : Opentime.Substring(0, Opentime.LastIndexOf(" "));
            string sendtime = endtime == null ? null : endtime.Substring(0, endtime.LastIndexOf(" "));
            string filter = string.Empty;
            if (shopid != 0)
            {
                // Here the shop filter tests the money-type row's shopid, and it is appended after
                // the other conditions rather than right after the where clause.
                filter += " and mtype.shopid="+shopid.ToString();
            }
            else
            {
                filter += " and 1=1 ";
            }

            // Only money-type rows whose moneytype is '结账' join in. The CASE labels constate 1 and
            // 5 and yields NULL for any other state.
            string strsql = @"select name as 消费方式,casher as 操作员工,membercard as 消费卡号,opentime as 开单日期,endtime as 结单日期,conmoney 押金,case when constate=1 then '结账' when constate=5 then '退单'end as 消费状态,sumFavPay as 营业额 from tc_consume_info as con,tc_money_type mtype where con.conid=mtype.conid and mtype.moneytype='结账' and 1=1";
            // As in Getstate, this condition is added on every call.
            if (state.ToString() != null)
            {
                strsql += " and constate = '" + state.ToString() + "'";
            }

            if (casher != null && casher != "")
            {
                strsql += " and casher='" + casher.Replace("'", "''") + "'";
            }

            if (endtime != null)
            {
                strsql += " and CONVERT(varchar(10),endtime,120) between '" + sopentime.Replace("'", "''") + "' and  '" + sendtime.Replace("'", "''") + "'";
            }
            // Rows whose sumFavPay equals '0' are dropped. The group by covers every selected
            // column, so it folds the duplicates that appear when one consumption row matches
            // several qualifying money-type rows.
            strsql += " "+filter+" and sumFavPay!='0'";
            strsql += " group by name,casher,membercard,opentime,endtime,conmoney,constate,sumFavPay ";
            return DBHelper.GetDataSet(strsql);
        }
        #endregion
    }
}
