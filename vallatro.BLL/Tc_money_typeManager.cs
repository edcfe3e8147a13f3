/*
 * Business-layer access to Tc_money_type records. Besides add, delete, modify and reads by id, it
 * offers a filtered list, a DataTable lookup by money type and a helper that builds SQL together
 * with its parameters. Each method forwards to the Tc_money_typeService method of the same purpose
 * and returns its result, if it has one.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using vallatro.Models;
using vallatro.DAL;
using System.Data;
namespace vallatro.BLL
{
    public static class Tc_money_typeManager
    {
        public static IList<Tc_money_type> GetSome_money_types()
        {
            // Which rows are returned is decided entirely by the service; no filter is applied
            // here.
            return Tc_money_typeService.GetSome_money_types();
        }
        #region getmodel

        public static DataTable GetSomeByMoneyType(string moneyType )
        {
            // moneyType is passed unchanged, and the rows come back as a DataTable rather than
            // typed objects.
            return Tc_money_typeService.GetSomeByMoneyType(moneyType);
        }

        public static string GetSql_Sqlparameter(Tc_money_type tc_money_type, ref SqlParameter[] para)
        {
            // para is passed by ref, so the service may replace the caller's array. After the
            // call, the caller should pair the returned SQL string with whatever array its
            // variable then holds.
            return Tc_money_typeService.GetSql_Sqlparameter(tc_money_type, ref para);
        }
        #endregion

        #region 增删查改
        /// <summary>
        /// 增加Tc_money_type
        /// </summary>
        /// <param name="tc_money_type"></param>
         public static Tc_money_type AddTc_money_type(Tc_money_type tc_money_type)
         {
             return Tc_money_typeService.AddTc_money_type(tc_money_type);
         }
        /// <summary>
        /// 删除Tc_money_type
        /// </summary>
        /// <param name="tc_money_type"></param>
         public static void DeleteTc_money_type(Tc_money_type tc_money_type)
         {
             Tc_money_typeService.DeleteTc_money_type(tc_money_type);
        }
        /// <summary>
        /// 删除Tc_money_type
        /// </summary>
        /// <param name="mtypeid"></param>
        public static void DeleteTc_money_typeById(int mtypeid)
        {
            // The int is handed to the service's ByMtypeid delete, so it is taken as the record's
            // mtypeid.
            Tc_money_typeService.DeleteTc_money_typeByMtypeid(mtypeid);
        }
        /// <summary>
        /// 修改Tc_money_type
        /// </summary>
        /// <param name="tc_money_type"></param>
        public static void ModifyTc_money_type(Tc_money_type tc_money_type)
        {
            // This method returns nothing, so a failed update reaches the caller only if the
            // service throws.
            Tc_money_typeService.ModifyTc_money_type(tc_money_type);
        }
        /// <summary>
        /// 取所有Tc_money_type
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_money_type> GetAllTc_money_types()
         {
             return Tc_money_typeService.GetAllTc_money_types();
         }
        /// <summary>
        /// 通过mtypeid获取
        /// </summary>
        /// <param name="mtypeid"></param>
        /// <returns></returns>
        public static Tc_money_type GetTc_money_typeByMtypeid(int mtypeid)
        {
            return Tc_money_typeService.GetTc_money_typeByMtypeid(mtypeid);
        }
        #endregion
    }
}
