using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_goods_providerService and adds nothing of its own.
    /// </summary>
    public static class Tc_goods_providerManager
    {
        /// <summary>
        /// 根据供应商名字获取记录
        /// </summary>
        /// <param name="proName"></param>
        /// <returns></returns>
        public static Tc_goods_provider GetByProName(string proName)
        {
            return Tc_goods_providerService.GetByProName(proName);
        }
        public static Tc_goods_provider AddTc_goods_provider(Tc_goods_provider tc_goods_provider)
        {
            return Tc_goods_providerService.AddTc_goods_provider(tc_goods_provider);
        }

        public static void DeleteTc_goods_provider(Tc_goods_provider tc_goods_provider)
        {
            Tc_goods_providerService.DeleteTc_goods_provider(tc_goods_provider);
        }

        /// <summary>
        /// Deletes by proId alone, so the caller needs no loaded record.
        /// </summary>
        public static void DeleteTc_goods_providerById(int proId)
        {
            Tc_goods_providerService.DeleteTc_goods_providerByProId(proId);
        }

        public static void ModifyTc_goods_provider(Tc_goods_provider tc_goods_provider)
        {
            Tc_goods_providerService.ModifyTc_goods_provider(tc_goods_provider);
        }

        public static IList<Tc_goods_provider> GetAllTc_goods_providers()
        {
            return Tc_goods_providerService.GetAllTc_goods_providers();
        }

        public static Tc_goods_provider GetTc_goods_providerByProId(int proId)
        {
            return Tc_goods_providerService.GetTc_goods_providerByProId(proId);
        }
    }
}
