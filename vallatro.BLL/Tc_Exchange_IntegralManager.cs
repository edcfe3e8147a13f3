/*
 * Exposes add, delete, modify and lookup operations for exchange-integral records. Each one calls
 * the matching Tc_Exchange_IntegralService method with the same argument and returns its result,
 * if there is one. The class adds no checks and holds no state of its own.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_Exchange_Integral的逻辑类
    /// </summary>
    public static class Tc_Exchange_IntegralManager
    {
        #region Tc_Exchange_Integral
        /// <summary>
        /// 添加Tc_Exchange_Integral对象
        /// </summary>
        /// <param name="Tc_Exchange_Integral">Tc_Exchange_Integral对象</param>
        public static Tc_Exchange_Integral AddTc_Exchange_Integral(Tc_Exchange_Integral tc_Exchange_Integral)
        {
            // Returns whatever object the service hands back.
            return Tc_Exchange_IntegralService.AddTc_Exchange_Integral(tc_Exchange_Integral);

        }

        /// <summary>
        /// 删除Tc_Exchange_Integral对象
        /// </summary>
        /// <param name="Tc_Exchange_Integral">Tc_Exchange_Integral对象</param>
        public static void DeleteTc_Exchange_Integral(Tc_Exchange_Integral tc_Exchange_Integral)
        {
            Tc_Exchange_IntegralService.DeleteTc_Exchange_Integral(tc_Exchange_Integral);
        }

        /// <summary>
        /// 删除Tc_Exchange_Integral对象
        /// </summary>
        /// <param name="exchange_Id">Tc_Exchange_Integral.Exchange_Id</param>
        public static void DeleteTc_Exchange_IntegralById(int exchange_Id)
        {
            // Deletes by key through the service's ByExchange_Id method; the object-taking
            // overload above goes through a separate service method.
            Tc_Exchange_IntegralService.DeleteTc_Exchange_IntegralByExchange_Id(exchange_Id);
        }

        /// <summary>
        /// 修改Tc_Exchange_Integral对象
        /// </summary>
        /// <param name="Tc_Exchange_Integral">Tc_Exchange_Integral对象</param>
        public static void ModifyTc_Exchange_Integral(Tc_Exchange_Integral tc_Exchange_Integral)
        {
            // Returns nothing, so a caller gets no row count or success flag from this layer.
            Tc_Exchange_IntegralService.ModifyTc_Exchange_Integral(tc_Exchange_Integral);
        }

        /// <summary>
        /// 查找所有的Tc_Exchange_Integral对象
        /// </summary>
        public static IList<Tc_Exchange_Integral> GetAllTc_Exchange_Integrals()
        {
            return Tc_Exchange_IntegralService.GetAllTc_Exchange_Integrals();
        }

        /// <summary>
        /// 通过Tc_Exchange_Integral.Exchange_Id获取Tc_Exchange_Integral对象
        /// </summary>
        /// <param name="exchange_Id">Tc_Exchange_Integral.Exchange_Id</param>
        public static Tc_Exchange_Integral GetTc_Exchange_IntegralByExchange_Id(int exchange_Id)
        {
            // The key is forwarded unchanged; what comes back for an unknown key is decided by the
            // service.
            return Tc_Exchange_IntegralService.GetTc_Exchange_IntegralByExchange_Id(exchange_Id);
        }
        #endregion
    }
}
