using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_key_infoService and adds nothing of its own.
    /// </summary>
    public static class Tc_key_infoManager
    {
        /// <summary>
        /// 根据卡片号获取钥匙
        /// </summary>
        /// <param name="cardIndex"></param>
        /// <returns></returns>
        public static Tc_key_info GetByCardIndex(string cardIndex)
        {
            return Tc_key_infoService.GetByCardIndex(cardIndex);
        }
        public static Tc_key_info AddTc_key_info(Tc_key_info tc_key_info)
        {
            return Tc_key_infoService.AddTc_key_info(tc_key_info);
        }

        public static void DeleteTc_key_info(Tc_key_info tc_key_info)
        {
            Tc_key_infoService.DeleteTc_key_info(tc_key_info);
        }

        public static void DeleteTc_key_infoById(int keyid)
        {
            Tc_key_infoService.DeleteTc_key_infoByKeyid(keyid);
        }

        /// <summary>
        /// Passes back the int the service returns. The delete methods here return nothing.
        /// </summary>
        public static int ModifyTc_key_info(Tc_key_info tc_key_info)
        {
            return Tc_key_infoService.ModifyTc_key_info(tc_key_info);
        }

        /// <summary>
        /// Lists keys for one shop only.
        /// </summary>
        public static IList<Tc_key_info> GetAllTc_key_infos(int shopid)
        {
            return Tc_key_infoService.GetAllTc_key_infos(shopid);
        }

        public static Tc_key_info GetTc_key_infoByKeyid(int keyid)
        {
            return Tc_key_infoService.GetTc_key_infoByKeyid(keyid);
        }
    }
}
