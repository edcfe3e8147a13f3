/*
 * Adds and updates tc_coach_contract records by forwarding to Tc_coach_contractService. The class
 * is not static, but both methods are, so no instance is needed.
 */
using vallatro.Models;
using vallatro.DAL;
namespace vallatro.BLL
{
    /// <summary>
    /// Tc_coach_contractManager 的摘要说明
    /// </summary>
    public class Tc_coach_contractManager
    {
        /// <summary>
        /// 添加一个tc_coach_contract对象
        /// </summary>
        /// <param name="tc_coach_contract">tc_coach_contract对象</param>
        public static void AddTc_coach_contract(tc_coach_contract tc_coach_contract)
        {
            Tc_coach_contractService.AddTc_coach_contract(tc_coach_contract);
        }
        /// <summary>
        /// 修改一个tc_coach_contract对象
        /// </summary>
        /// <param name="tc_coach_contract">tc_coach_contract对象</param>
        public static void ModfiyTc_coach_contract(tc_coach_contract tc_coach_contract)
        {
            // The Modfiy spelling matches the service method it calls.
            Tc_coach_contractService.ModfiyTc_coach_contract(tc_coach_contract);
        }
    }
}
