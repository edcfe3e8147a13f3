/*
 * Reads and writes rows of the Tc_push_info table. Each row holds a pushType, a typeId, way,
 * thePer and theMode text fields, and a shopid. Reads go through GetTc_push_infosBySql, which maps
 * every DataRow with GetTc_push_info. Insert and update share the parameter array from
 * GetParameters. Besides the lookup by the piId key, rows can be listed per shop or found by
 * typeId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_push_infoService
    {
        public static Tc_push_info AddTc_push_info(Tc_push_info tc_push_info)
        {
            string sql = "insert into Tc_push_info (pushType, typeId, way, thePer, theMode, shopid) values (@pushType, @typeId, @way, @thePer, @theMode, @shopid); select @@IDENTITY";
            // The numeric @@IDENTITY value is converted with Convert.ToInt32, and the row is then
            // re-read so the caller gets the stored version.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_push_info)).Rows[0][0]);
            return GetTc_push_infoByPiId(newId);
        }

        public static void DeleteTc_push_info(Tc_push_info tc_push_info)
        {
            // Deletes by PiId only; the other properties are not consulted.
            DeleteTc_push_infoByPiId(tc_push_info.PiId);
        }

        public static void DeleteTc_push_infoByPiId(int piId)
        {
            DBHelper.ExecuteCommand("delete from Tc_push_info where piId = @piId", new SqlParameter("@piId", piId));
        }

        public static void ModifyTc_push_info(Tc_push_info tc_push_info)
        {
            // The row is found by piId, so the object must carry an existing id; otherwise nothing
            // is updated.
            string sql = "update Tc_push_info set pushType = @pushType, typeId = @typeId, way = @way, thePer = @thePer, theMode = @theMode, shopid = @shopid where piId = @piId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_push_info));
        }

        public static IList<Tc_push_info> GetAllTc_push_infos()
        {
            return GetTc_push_infosBySql("select * from Tc_push_info");
        }

        public static Tc_push_info GetTc_push_infoByPiId(int piId)
        {
            // Returns null when no row has this piId.
            IList<Tc_push_info> list = GetTc_push_infosBySql("select * from Tc_push_info where piId = @piId", new SqlParameter("@piId", piId));
            return list.Count > 0 ? list[0] : null;
        }

        public static IList<Tc_push_info> GetAllTc_push_infos(string shopid)
        {
            // The shop id arrives as a string and is bound as a string parameter, while
            // GetTc_push_info reads shopid back as an int. SQL Server converts the value for the
            // comparison. The result is an empty list, not null, when nothing matches.
            return GetTc_push_infosBySql("select * from Tc_push_info where shopid = @shopid", new SqlParameter("@shopid", shopid));
        }

        public static Tc_push_info Selecttypeidbypiid(int typeid)
        {
            // Despite the method name, the lookup is by typeId, not piId. If several rows share
            // the type id, the first returned is used, and with no order by which one is not
            // fixed. Returns null when none matches.
            IList<Tc_push_info> list = GetTc_push_infosBySql("select * from Tc_push_info where typeId = @typeId", new SqlParameter("@typeId", typeid));
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_push_info> GetTc_push_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_push_info> list = new List<Tc_push_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_push_info(row));
            }
            return list;
        }

        private static Tc_push_info GetTc_push_info(DataRow row)
        {
            Tc_push_info tc_push_info = new Tc_push_info();
            tc_push_info.PiId = (int)row["piId"];
            // Each cast needs a non-null column of the matching type: strings for the four text
            // fields, int for piId, typeId and shopid.
            tc_push_info.PushType = (string)row["pushType"];
            tc_push_info.TypeId = (int)row["typeId"];
            tc_push_info.Way = (string)row["way"];
            tc_push_info.ThePer = (string)row["thePer"];
            tc_push_info.TheMode = (string)row["theMode"];
            tc_push_info.Shopid = (int)row["shopid"];
            return tc_push_info;
        }

        private static SqlParameter[] GetParameters(Tc_push_info tc_push_info)
        {
            // @piId is only referenced by the update's where clause; the insert leaves the key to
            // the identity column.
            return new SqlParameter[]
            {
                new SqlParameter("@piId", tc_push_info.PiId),
                new SqlParameter("@pushType", tc_push_info.PushType),
                new SqlParameter("@typeId", tc_push_info.TypeId),
                new SqlParameter("@way", tc_push_info.Way),
                new SqlParameter("@thePer", tc_push_info.ThePer),
                new SqlParameter("@theMode", tc_push_info.TheMode),
                new SqlParameter("@shopid", tc_push_info.Shopid)
            };
        }
    }
}
