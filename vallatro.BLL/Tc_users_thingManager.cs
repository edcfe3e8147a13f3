/*
 * Passes calls for thing records to DAL.Tc_users_thingService. It offers a lookup by user id, a
 * lookup by thId, a list of all records, and add, modify and delete. Each method is one call with
 * unchanged arguments, and the class holds no state.
 */
using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;


namespace vallatro.BLL
{
    /// <summary>
    /// Tc_users_thingManager 的摘要说明
    /// </summary>
    public static class Tc_users_thingManager
    {
        /// <summary>
        /// 获取某个用户uId的统计
        /// </summary>
        /// <param name="uId"></param>
        /// <returns></returns>
        public static Tc_users_thing GetByUId(int uId)
        {
            // Looks up by user id instead of the thId key. The DAL decides which record is
            // returned.
            return DAL.Tc_users_thingService.GetByUId(uId);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="tc_users_thing"></param>
        /// <returns></returns>
        public static Tc_users_thing AddTc_users_thing(Tc_users_thing tc_users_thing)
        {
            return DAL.Tc_users_thingService.AddTc_users_thing(tc_users_thing);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tc_users_thing"></param>
        /// <returns></returns>
        public static void DeleteTc_users_thing(Tc_users_thing tc_users_thing)
        {
            DAL.Tc_users_thingService.DeleteTc_users_thing(tc_users_thing);
        }
        /// <summary>
        /// Deletes by thId only, through the DAL's DeleteTc_users_thingByThId, so no entity is
        /// needed.
        /// </summary>
        public static void DeleteTc_users_thingById(int thId)
        {
            DAL.Tc_users_thingService.DeleteTc_users_thingByThId(thId);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tc_users_thing"></param>
        /// <returns></returns>
        public static void ModifyTc_users_thing(Tc_users_thing tc_users_thing)
        {
            DAL.Tc_users_thingService.ModifyTc_users_thing(tc_users_thing);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public static IList<Tc_users_thing> GetAllTc_users_things()
        {
            return DAL.Tc_users_thingService.GetAllTc_users_things();
        }
        /// <summary>
        /// 按thId查询
        /// </summary>
        /// <param name="thId"></param>
        /// <returns></returns>
        public static Tc_users_thing GetTc_users_thingByThId(int thId)
        {
            return DAL.Tc_users_thingService.GetTc_users_thingByThId(thId);
        }
    }
}
