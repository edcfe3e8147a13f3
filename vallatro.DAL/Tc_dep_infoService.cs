/*
 * Saves Tc_dep_info records, each keyed by depId and tied to a shop by shopid, and reads them back
 * as objects. Reads share GetTc_dep_infosBySql and the row mapper. The insert and the update both
 * draw their values from GetParameters, and the insert returns the stored row, looked up by its
 * new identity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_dep_infoService
    {
        public static Tc_dep_info AddTc_dep_info(Tc_dep_info tc_dep_info)
        {
            // depId is left out so the database assigns it, and select @@IDENTITY returns the new
            // value in the same batch.
            string sql = "insert into Tc_dep_info (shopid, depName, depManager, depPhone, depAddress, remark) values (@shopid, @depName, @depManager, @depPhone, @depAddress, @remark); select @@IDENTITY";
            // Convert.ToInt32 converts the numeric @@IDENTITY value, which an (int) cast could not
            // unbox.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_dep_info)).Rows[0][0]);
            return GetTc_dep_infoByDepId(newId);
        }

        public static void DeleteTc_dep_info(Tc_dep_info tc_dep_info)
        {
            DeleteTc_dep_infoByDepId(tc_dep_info.DepId);
        }

        /// <summary>
        /// The delete's result is discarded, so an unknown depId deletes nothing without any sign.
        /// </summary>
        public static void DeleteTc_dep_infoByDepId(int depId)
        {
            DBHelper.ExecuteCommand("delete from Tc_dep_info where depId = @depId", new SqlParameter("@depId", depId));
        }

        public static void ModifyTc_dep_info(Tc_dep_info tc_dep_info)
        {
            // shopid is overwritten too, so this call can move a record to another shop. The depId
            // in the where clause comes from the same parameter set.
            string sql = "update Tc_dep_info set shopid = @shopid, depName = @depName, depManager = @depManager, depPhone = @depPhone, depAddress = @depAddress, remark = @remark where depId = @depId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_dep_info));
        }

        public static IList<Tc_dep_info> GetAllTc_dep_infos()
        {
            // Has no shop filter, so records for every shop come back in server order.
            return GetTc_dep_infosBySql("select * from Tc_dep_info");
        }

        public static Tc_dep_info GetTc_dep_infoByDepId(int depId)
        {
            IList<Tc_dep_info> list = GetTc_dep_infosBySql("select * from Tc_dep_info where depId = @depId", new SqlParameter("@depId", depId));
            // Returns null when no row has this depId.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_dep_info> GetTc_dep_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_dep_info> list = new List<Tc_dep_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_dep_info(row));
            }
            return list;
        }

        /// <summary>
        /// Every column must be non-NULL and of the type it is cast to, e.g. remark a string; a
        /// DBNull value throws InvalidCastException.
        /// </summary>
        private static Tc_dep_info GetTc_dep_info(DataRow row)
        {
            Tc_dep_info tc_dep_info = new Tc_dep_info();
            tc_dep_info.DepId = (int)row["depId"];
            tc_dep_info.Shopid = (int)row["shopid"];
            tc_dep_info.DepName = (string)row["depName"];
            tc_dep_info.DepManager = (string)row["depManager"];
            tc_dep_info.DepPhone = (string)row["depPhone"];
            tc_dep_info.DepAddress = (string)row["depAddress"];
            tc_dep_info.Remark = (string)row["remark"];
            return tc_dep_info;
        }

        private static SqlParameter[] GetParameters(Tc_dep_info tc_dep_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@depId", tc_dep_info.DepId),
                new SqlParameter("@shopid", tc_dep_info.Shopid),
                new SqlParameter("@depName", tc_dep_info.DepName),
                new SqlParameter("@depManager", tc_dep_info.DepManager),
                new SqlParameter("@depPhone", tc_dep_info.DepPhone),
                new SqlParameter("@depAddress", tc_dep_info.DepAddress),
                new SqlParameter("@remark", tc_dep_info.Remark)
            };
        }
    }
}
