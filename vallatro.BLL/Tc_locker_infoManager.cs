using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_locker_infoService and adds nothing of its own.
    /// </summary>
    public static class Tc_locker_infoManager
    {
        /// <summary>
        /// 根据卡片号获取储物格
        /// </summary>
        /// <param name="cardIndex"></param>
        /// <returns></returns>
        public static Tc_locker_info GetByCardIndex(string cardIndex)
        {
            return Tc_locker_infoService.GetByCardIndex(cardIndex);
        }
        public static Tc_locker_info AddTc_locker_info(Tc_locker_info tc_locker_info)
        {
            return Tc_locker_infoService.AddTc_locker_info(tc_locker_info);
        }

        public static void DeleteTc_locker_info(Tc_locker_info tc_locker_info)
        {
            Tc_locker_infoService.DeleteTc_locker_info(tc_locker_info);
        }

        public static void DeleteTc_locker_infoById(int lockerid)
        {
            Tc_locker_infoService.DeleteTc_locker_infoByLockerid(lockerid);
        }

        public static void ModifyTc_locker_info(Tc_locker_info tc_locker_info)
        {
            Tc_locker_infoService.ModifyTc_locker_info(tc_locker_info);
        }

        /// <summary>
        /// Takes no shop argument, unlike GetAllTc_key_infos.
        /// </summary>
        public static IList<Tc_locker_info> GetAllTc_locker_infos()
        {
            return Tc_locker_infoService.GetAllTc_locker_infos();
        }

        public static Tc_locker_info GetTc_locker_infoByLockerid(int lockerid)
        {
            return Tc_locker_infoService.GetTc_locker_infoByLockerid(lockerid);
        }
    }
}
