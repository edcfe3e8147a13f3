using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// Tc_card_infoManager 的摘要说明
    /// </summary>
    public static class Tc_card_infoManager
    {
         /// <summary>
        /// 根据名称返回
        /// </summary>
        /// <param name="cardName">卡的名称</param>
        /// <returns></returns>
        public static Tc_card_info GetByCardCash(string cardName)
        { return Tc_card_infoService.GetByCardCash(cardName); }
        /// <summary>
        /// 根据价格返回
        /// </summary>
        /// <param name="cardName">卡的名称</param>
        /// <param name="shopid">门店</param>
        /// <returns></returns>
        public static Tc_card_info GetByCardPrice(string cardName,int shopid)
        { return Tc_card_infoService.GetByCardPrice(cardName,shopid); }
        /// <summary>
        /// 根据会员卡名 返回会员对象
        /// </summary>
        /// <param name="cardName">会员卡名</param>
        /// <param name="shopid">门店编号</param>
        /// <returns></returns>
        public static Tc_card_info GetByCardType(string cardName, int shopid)
        {
            // The card name and the shop id are passed together, so the same name may resolve
            // differently from one shop to another.
            return Tc_card_infoService.GetByCardType(cardName, shopid);
        }

        /// <summary>
        /// 添加一个Tc_card_info对象
        /// </summary>
        /// <param name="tc_card_info">Tc_card_info对象</param>
        /// <returns>添加后的Tc_card_info对象</returns>
        public static Tc_card_info AddTc_card_info(Tc_card_info tc_card_info)
        {
            // Returns the service's object. Callers should read values from the return, not from
            // the argument.
            return Tc_card_infoService.AddTc_card_info(tc_card_info);
        }

        /// <summary>
        /// 删除一个Tc_card_info对象
        /// </summary>
        /// <param name="tc_card_info">Tc_card_info对象</param>
        public static void DeleteTc_card_info(Tc_card_info tc_card_info)
        {
            // Deletes by the object passed in and returns nothing, unlike DeleteTc_card_infoById,
            // which returns an int.
            Tc_card_infoService.DeleteTc_card_info(tc_card_info);
        }

        /// <summary>
        /// 删除一个Tc_card_info对象
        /// </summary>
        /// <param name="ctypeid">Tc_card_info对象的Id</param>
        /// <returns>是否成功</returns>
        public static int DeleteTc_card_infoById(int ctypeid)
        {
            // Returns the service's int unchanged. The doc reads it as success, but its exact
            // values are set by the service.
            return Tc_card_infoService.DeleteTc_card_infoByCtypeid(ctypeid);
        }

        /// <summary>
        /// 更新一个Tc_card_info对象
        /// </summary>
        /// <param name="tc_card_info">更新的Tc_card_info对象</param>
        /// <returns>是否成功</returns>
        public static int ModifyTc_card_info(Tc_card_info tc_card_info)
        {
            // Like the delete by id, this returns the service's int. Other managers' Modify
            // methods return void.
            return Tc_card_infoService.ModifyTc_card_info(tc_card_info);
        }

        /// <summary>
        /// 获取所有一个Tc_card_info对象集合
        /// </summary>
        /// <returns>Tc_card_info对象集合</returns>
        public static IList<Tc_card_info> GetAllTc_card_infos(int shopid)
        {
            // Despite the GetAll name, results are limited to one shop id.
            return Tc_card_infoService.GetAllTc_card_infos(shopid);
        }

        /// <summary>
        /// 获取一个Tc_card_info对象
        /// </summary>
        /// <param name="ctypeid">Tc_card_info对象的Id</param>
        /// <returns>一个Tc_card_info对象</returns>
        public static Tc_card_info GetTc_card_infoByCtypeid(int ctypeid)
        {
            // Looks up by ctypeid alone, with no shop scope.
            return Tc_card_infoService.GetTc_card_infoByCtypeid(ctypeid);
        }
        /// <summary>
        /// 根据会员卡名和门店ID获取一个Tc_card_info对象
        /// </summary>
        /// <param name="cardname">会员卡名</param>
        /// <param name="shopid">门店编号</param>
        /// <returns>一个Tc_card_info对象</returns>
        public static Tc_card_info GetTc_card_infoByCardname(string cardname,int shopid)
        {
            // It takes the same arguments as GetByCardType but forwards them to a different
            // service method.
            return Tc_card_infoService.GetTc_card_infoByCardname(cardname, shopid);
        }

        /// <summary>
        /// 根据门店获取Tc_card_info对象集合
        /// </summary>
        /// <param name="shopid">门店编号</param>
        /// <returns>Tc_card_info对象集合</returns>
        public static IList<Tc_card_info> GetAllTc_card_ByName(int shopid)
        {
            // Despite ByName in its name, it takes only a shop id and forwards nothing else.
            return Tc_card_infoService.GetAllTc_card_ByName(shopid);
        }
    }
}
