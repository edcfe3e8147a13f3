using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_client_infoManager 的摘要说明
    /// </summary>
    public static class Tc_client_infoManager
    {
        /// <summary>
        /// 获取咨询客户
        /// </summary>
        /// <param name="clientid">咨询客户</param>
        /// <param name="shopid">门店</param>
        public static Tc_client_info GetByClientid(int clientid, int shopid)
        {
            // The service method is named ByAId but receives clientid as its first argument.
            // shopid scopes the lookup.
            return Tc_client_infoService.GetTc_client_infoByAId(clientid, shopid);
        }
        /// <summary>
        /// 查询咨询电话
        /// </summary>
        /// <param name="phone">联系电话</param>
        /// <returns></returns>
        public static Tc_client_info GetTc_client_infoByphone(string phone,int shopid)
        {
            // A phone number alone does not select the client; shopid is passed with it.
            return Tc_client_infoService.GetTc_client_infoByphone(phone, shopid);
        }
        /// <summary>
        /// 添加一个Tc_client_info对象
        /// </summary>
        /// <param name="tc_client_info">Tc_client_info对象</param>
        public static void AddTc_client_info(Tc_client_info tc_client_info)
        {
            // Returns nothing, so callers cannot read values set when the row was stored.
            Tc_client_infoService.AddTc_client_info(tc_client_info);
        }

    }
}
