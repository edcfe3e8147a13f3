using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_goods_putinService and adds no checks, rules or changes
    /// of its own.
    /// </summary>
    public static class Tc_goods_putinManager
    {

        /// <summary>
        /// Returns the record as the service passes it back after the insert.
        /// </summary>
        public static Tc_goods_putin AddTc_goods_putin(Tc_goods_putin tc_goods_putin)
        {
            return Tc_goods_putinService.AddTc_goods_putin(tc_goods_putin);
        }

        public static void DeleteTc_goods_putin(Tc_goods_putin tc_goods_putin)
        {
            Tc_goods_putinService.DeleteTc_goods_putin(tc_goods_putin);
        }

        /// <summary>
        /// Deletes by gpId alone, so the caller needs no loaded record.
        /// </summary>
        public static void DeleteTc_goods_putinById(int gpId)
        {
            Tc_goods_putinService.DeleteTc_goods_putinByGpId(gpId);
        }

        public static void ModifyTc_goods_putin(Tc_goods_putin tc_goods_putin)
        {
            Tc_goods_putinService.ModifyTc_goods_putin(tc_goods_putin);
        }

        public static IList<Tc_goods_putin> GetAllTc_goods_putins()
        {
            return Tc_goods_putinService.GetAllTc_goods_putins();
        }

        public static Tc_goods_putin GetTc_goods_putinByGpId(int gpId)
        {
            return Tc_goods_putinService.GetTc_goods_putinByGpId(gpId);
        }
    }
}
