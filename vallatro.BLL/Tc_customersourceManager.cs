/*
 * Returns the full list of customer-source records from Tc_customersourceService; the list's
 * element type is Tc_customersource_info.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_customersource的逻辑类
    /// </summary>
    public static class Tc_customersourceManager
    {
        #region Tc_customersource
        /// <summary>
        /// 查找所有的 Tc_customersource 对象
        /// </summary>
        public static IList<Tc_customersource_info> GetAllTc_customersource()
        {
            return Tc_customersourceService.GetAllTc_customersource();
        }
        #endregion
    }
}
