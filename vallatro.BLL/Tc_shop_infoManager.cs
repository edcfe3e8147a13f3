/*
 * Forwards Tc_shop_info operations to vallatro.DAL.Tc_shop_infoService, with one DAL call per
 * static method and arguments and results passed straight through. The list can be read whole, by
 * a shopid argument, or through GetAllTc_shop_infobyshopnum, and each of these maps to its own DAL
 * method.
 */
using System.Collections.Generic;
using vallatro.Models;

namespace vallatro.BLL
{
    public static class Tc_shop_infoManager
    {
			 #region Tc_shop_infoManager.Add
                public static Tc_shop_info AddTc_shop_info(Tc_shop_info tc_shop_info)
                {
                    return vallatro.DAL.Tc_shop_infoService.AddTc_shop_info(tc_shop_info);
                }
        #endregion
			
			#region Tc_shop_infoManager.Del
				 public static void DeleteTc_shop_info(Tc_shop_info tc_shop_info)
                {
                    vallatro.DAL.Tc_shop_infoService.DeleteTc_shop_info(tc_shop_info);
                }
				 /// <summary>
				 /// The shopid goes to the DAL's Shopid-keyed delete, and the int result is passed
				 /// up.
				 /// </summary>
				 public static int DeleteTc_shop_infoById(int shopid)
                {
                    return vallatro.DAL.Tc_shop_infoService.DeleteTc_shop_infoByShopid(shopid);
                }
        #endregion
			
			#region Tc_shop_infoManager.Modify
                public static int ModifyTc_shop_info(Tc_shop_info tc_shop_info)
                {
                    return vallatro.DAL.Tc_shop_infoService.ModifyTc_shop_info(tc_shop_info);
                }
        #endregion
			
			#region Tc_shop_infoManager.GetEntity
                /// <summary>
                /// This overload takes a shopid and returns a list, not a single record, unlike
                /// GetTc_shop_infoByShopid below.
                /// </summary>
                public static IList<Tc_shop_info> GetAllTc_shop_infos(int shopid)
                {
                    return vallatro.DAL.Tc_shop_infoService.GetAllTc_shop_infos(shopid);
                }
                /// <summary>
                /// Takes no arguments; how shopnum shapes the list is decided in the DAL.
                /// </summary>
                public static IList<Tc_shop_info> GetAllTc_shop_infobyshopnum()
                {
                    return vallatro.DAL.Tc_shop_infoService.GetAllTc_shop_infobyshopnum();
                }
                /// <summary>
                /// 获取所有门店对象
                /// </summary>
                public static IList<Tc_shop_info> GetAllTc_shop_infos()
                {
                    return vallatro.DAL.Tc_shop_infoService.GetAllTc_shop_infos();
                }
                 public static Tc_shop_info GetTc_shop_infoByShopid(int shopid)
                {
                    return vallatro.DAL.Tc_shop_infoService.GetTc_shop_infoByShopid(shopid);
                }
        #endregion
    }
}
