/*
 * Forwards database-backup record operations to Tc_database_bakService one to one. It offers two
 * lookups, one by the backup's own key and one by a shop id. Its modify returns the service's
 * integer, while both delete methods return nothing.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_database_bak的逻辑类
    /// </summary>
    public static class Tc_database_bakManager
    {
        #region Tc_database_bak
        /// <summary>
        /// 添加Tc_database_bak对象
        /// </summary>
        /// <param name="Tc_database_bak">Tc_database_bak对象</param>
        public static Tc_database_bak AddTc_database_bak(Tc_database_bak tc_database_bak)
        {
            // Returns the object the service hands back.
            return Tc_database_bakService.AddTc_database_bak(tc_database_bak);
        }

        /// <summary>
        /// 删除Tc_database_bak对象
        /// </summary>
        /// <param name="Tc_database_bak">Tc_database_bak对象</param>
        public static void DeleteTc_database_bak(Tc_database_bak tc_database_bak)
        {
            Tc_database_bakService.DeleteTc_database_bak(tc_database_bak);
        }

        /// <summary>
        /// 删除Tc_database_bak对象
        /// </summary>
        /// <param name="bakid">Tc_database_bak.Bakid</param>
        public static void DeleteTc_database_bakById(int bakid)
        {
            // Deletion by key goes to the service's ByBakid method.
            Tc_database_bakService.DeleteTc_database_bakByBakid(bakid);
        }

        /// <summary>
        /// 修改Tc_database_bak对象
        /// </summary>
        /// <param name="Tc_database_bak">Tc_database_bak对象</param>
        public static int ModifyTc_database_bak(Tc_database_bak tc_database_bak)
        {
            // The integer comes straight from the service and is not checked here.
            return Tc_database_bakService.ModifyTc_database_bak(tc_database_bak);
        }

        /// <summary>
        /// 查找所有的Tc_database_bak对象
        /// </summary>
        public static IList<Tc_database_bak> GetAllTc_database_baks()
        {
            // Returns every backup record from the service, unfiltered.
            return Tc_database_bakService.GetAllTc_database_baks();
        }

        /// <summary>
        /// 通过Tc_database_bak.Bakid获取Tc_database_bak对象
        /// </summary>
        /// <param name="bakid">Tc_database_bak.Bakid</param>
        public static Tc_database_bak GetTc_database_bakByBakid(int bakid)
        {
            // Looks up a backup by its own key.
            return Tc_database_bakService.GetTc_database_bakByBakid(bakid);
        }

        /// <summary>
        /// 通过Tc_database_bak.Bakshopid获取Tc_database_bak对象
        /// </summary>
        /// <param name="bakshopid">Tc_database_bak.Bakshopid</param>
        public static Tc_database_bak GetTc_database_bakByBakshopid(int bakshopid)
        {
            // Returns a single object for a shop id, not a list. When a shop has several backups,
            // the service decides which record is returned.
            return Tc_database_bakService.GetTc_database_bakByBakshopid(bakshopid);
        }
        #endregion
    }
}
