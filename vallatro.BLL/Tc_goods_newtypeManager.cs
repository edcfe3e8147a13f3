using System.Collections.Generic;
using vallatro.DAL;
using vallatro.Models;

namespace vallatro.BLL
{
    /// <summary>
    /// Each method hands straight on to Tc_goods_newtypeService and adds no checks, rules or
    /// changes of its own.
    /// </summary>
    public static class Tc_goods_newtypeManager
    {

        /// <summary>
        /// Returns the record as the service passes it back after the insert.
        /// </summary>
        public static Tc_goods_newtype AddTc_goods_newtype(Tc_goods_newtype tc_goods_newtype)
        {
            return Tc_goods_newtypeService.AddTc_goods_newtype(tc_goods_newtype);
        }

        public static void DeleteTc_goods_newtype(Tc_goods_newtype tc_goods_newtype)
        {
            Tc_goods_newtypeService.DeleteTc_goods_newtype(tc_goods_newtype);
        }

        /// <summary>
        /// Deletes by gntId alone, so the caller needs no loaded record.
        /// </summary>
        public static void DeleteTc_goods_newtypeById(int gntId)
        {
            Tc_goods_newtypeService.DeleteTc_goods_newtypeByGntId(gntId);
        }

        public static void ModifyTc_goods_newtype(Tc_goods_newtype tc_goods_newtype)
        {
            Tc_goods_newtypeService.ModifyTc_goods_newtype(tc_goods_newtype);
        }

        public static IList<Tc_goods_newtype> GetAllTc_goods_newtypes()
        {
            return Tc_goods_newtypeService.GetAllTc_goods_newtypes();
        }

        public static Tc_goods_newtype GetTc_goods_newtypeByGntId(int gntId)
        {
            return Tc_goods_newtypeService.GetTc_goods_newtypeByGntId(gntId);
        }
    }
}
