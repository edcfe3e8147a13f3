/*
 * Reads and adds Tc_client_message records through Tc_client_messageService; a lookup needs both
 * the client id and the shop id.
 */
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    public class Tc_client_messManager
    {
        /// <summary>
        /// 获取咨询客户
        /// </summary>
        /// <param name="clientid">咨询客户</param>
        /// <param name="shopid">门店</param>
        public static Tc_client_message GetByClientid(int clientid,int shopid)
        {
            // Both ids go to the service's AId lookup, so the shop id is part of the key.
            return Tc_client_messageService.GetTc_client_messageByAId(clientid, shopid);
        }
        /// <summary>
        /// 添加一个Tc_client_message对象
        /// </summary>
        /// <param name="tc_client_message">Tc_client_message对象</param>
        public static void AddTc_client_message(Tc_client_message tc_client_message)
        {
            Tc_client_messageService.AddTc_client_message(tc_client_message);
        }
    }
}
