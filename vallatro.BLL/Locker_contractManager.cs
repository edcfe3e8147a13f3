/*
 * Adds, modifies and deletes locker_contract records by forwarding to Locker_contractService. The
 * class is not static, but every method is, so no instance is needed.
 */
using vallatro.Models;
using vallatro.DAL;
namespace vallatro.BLL
{
    public class Locker_contractManager
    {
        /// <summary>
        /// 添加一个Locker_contract对象
        /// </summary>
        /// <param name="contract">Locker_contract对象</param>
        public static void AddLocker_contract(locker_contract contract)
        {
            Locker_contractService.AddLocker_contract(contract);
        }

        /// <summary>
        /// 修改一个Locker_contract对象
        /// </summary>
        /// <param name="contract">Locker_contract对象</param>
        public static void ModifyLocker_contract(locker_contract contract)
        {
            Locker_contractService.ModifyLocker_contract(contract);
        }

        /// <summary>
        /// 删除一个柜子
        /// </summary>
        /// <param name="zgid">会员卡</param>
        /// <param name="shopid">门店</param>
        public static void DeleteLocker_contract(int zgid,int shopid)
        {
            // The delete is keyed by the pair zgid and shopid rather than by one record id, so
            // both values must be given.
            Locker_contractService.DeleteLocker_contract(zgid,shopid);
        }
    }
}
