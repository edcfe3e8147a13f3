/*
 * Passes consumable-service record operations to Tc_consume_serviceService unchanged, and adds one
 * lookup by name. No checks, state or ordering rules are added here. Each method's result, or lack
 * of one, is whatever the matching service method produces.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_consume_service的逻辑类
    /// </summary>
    public static class Tc_consume_serviceManager
    {
        /// <summary>
        /// 通过名称读取服务
        /// </summary>
        public static Tc_consume_service Getservicname(string name)
        {
            // Name matching, and what is returned when no service has that name, are left to the
            // service method.
            return Tc_consume_serviceService.Getservicname(name);
        }

        #region Tc_consume_service
        /// <summary>
        /// 添加Tc_consume_service对象
        /// </summary>
        /// <param name="Tc_consume_service">Tc_consume_service对象</param>
        public static Tc_consume_service AddTc_consume_service(Tc_consume_service tc_consume_service)
        {
            // Returns the object the service hands back.
            return Tc_consume_serviceService.AddTc_consume_service(tc_consume_service);
        }
        /// <summary>
        /// 删除Tc_consume_service对象
        /// </summary>
        /// <param name="Tc_consume_service">Tc_consume_service对象</param>
        public static void DeleteTc_consume_service(Tc_consume_service tc_consume_service)
        {
            Tc_consume_serviceService.DeleteTc_consume_service(tc_consume_service);
        }

        /// <summary>
        /// 删除Tc_consume_service对象
        /// </summary>
        /// <param name="serviceId">Tc_consume_service.ServiceId</param>
        public static void DeleteTc_consume_serviceById(int serviceId)
        {
            // Forwards to the service's ByServiceId delete; callers holding a full object can use
            // the overload above instead.
            Tc_consume_serviceService.DeleteTc_consume_serviceByServiceId(serviceId);
        }
        /// <summary>
        /// 修改Tc_consume_service对象
        /// </summary>
        /// <param name="Tc_consume_service">Tc_consume_service对象</param>
        public static void ModifyTc_consume_service(Tc_consume_service tc_consume_service)
        {
            // Returns nothing, so no affected-row count reaches the caller from here.
            Tc_consume_serviceService.ModifyTc_consume_service(tc_consume_service);
        }

        /// <summary>
        /// 查找所有的Tc_consume_service对象
        /// </summary>
        public static IList<Tc_consume_service> GetAllTc_consume_services()
        {
            // Returns the full list from the service with no paging or filtering.
            return Tc_consume_serviceService.GetAllTc_consume_services();
        }

        /// <summary>
        /// 通过Tc_consume_service.ServiceId获取Tc_consume_service对象
        /// </summary>
        /// <param name="serviceId">Tc_consume_service.ServiceId</param>
        public static Tc_consume_service GetTc_consume_serviceByServiceId(int serviceId)
        {
            // Forwards the key unchanged to the service's ByServiceId lookup.
            return Tc_consume_serviceService.GetTc_consume_serviceByServiceId(serviceId);
        }
        #endregion
    }
}
