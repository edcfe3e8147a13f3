/*
 * Forwards festival-money record operations to Tc_fastival_moneyService unchanged. Besides the
 * usual add, modify, list and Fmid lookup, it has two delete-by-key paths. One deletes by the
 * record's own Fmid, and the other deletes by Ftid through a separate service method.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_fastival_money的逻辑类
    /// </summary>
    public static class Tc_fastival_moneyManager
    {
        #region Tc_fastival_money
        /// <summary>
        /// 添加Tc_fastival_money对象
        /// </summary>
        /// <param name="Tc_fastival_money">Tc_fastival_money对象</param>
        public static Tc_fastival_money AddTc_fastival_money(Tc_fastival_money tc_fastival_money)
        {
            // Returns the object the service hands back.
            return Tc_fastival_moneyService.AddTc_fastival_money(tc_fastival_money);
        }

        /// <summary>
        /// 删除Tc_fastival_money对象
        /// </summary>
        /// <param name="Tc_fastival_money">Tc_fastival_money对象</param>
        public static void DeleteTc_fastival_money(Tc_fastival_money tc_fastival_money)
        {
            Tc_fastival_moneyService.DeleteTc_fastival_money(tc_fastival_money);
        }

        /// <summary>
        /// 删除Tc_fastival_money对象
        /// </summary>
        /// <param name="fmid">Tc_fastival_money.Fmid</param>
        public static void DeleteTc_fastival_moneyById(int fmid)
        {
            // Deletes by the record's own key, Fmid.
            Tc_fastival_moneyService.DeleteTc_fastival_moneyByFmid(fmid);
        }


        public static void DeleteTc_fastival_moneyByFtid(int ftid)
        {
            // Deletes by Ftid through its own service method. How many records that removes is up
            // to the service, and nothing is returned.
            Tc_fastival_moneyService.DeleteTc_fastival_moneyByFtid(ftid);
        }
        /// <summary>
        /// 修改Tc_fastival_money对象
        /// </summary>
        /// <param name="Tc_fastival_money">Tc_fastival_money对象</param>
        public static void ModifyTc_fastival_money(Tc_fastival_money tc_fastival_money)
        {
            // Returns nothing, so no affected-row count reaches callers.
            Tc_fastival_moneyService.ModifyTc_fastival_money(tc_fastival_money);
        }

        /// <summary>
        /// 查找所有的Tc_fastival_money对象
        /// </summary>
        public static IList<Tc_fastival_money> GetAllTc_fastival_moneys()
        {
            return Tc_fastival_moneyService.GetAllTc_fastival_moneys();
        }

        /// <summary>
        /// 通过Tc_fastival_money.Fmid获取Tc_fastival_money对象
        /// </summary>
        /// <param name="fmid">Tc_fastival_money.Fmid</param>
        public static Tc_fastival_money GetTc_fastival_moneyByFmid(int fmid)
        {
            // Forwards Fmid unchanged to the service lookup.
            return Tc_fastival_moneyService.GetTc_fastival_moneyByFmid(fmid);
        }
        #endregion
    }
}
