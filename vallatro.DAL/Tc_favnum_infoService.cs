/*
 * Moves Tc_favnum_info records between the database and objects through DBHelper. The
 * record-building helper GetTc_favnum_infosBySql is public, so callers can run their own select
 * and still get typed objects. GetParameters provides the bindings for insert and update. Add
 * inserts the record and then loads it again by the key the database generated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_favnum_infoService
    {
        public static Tc_favnum_info AddTc_favnum_info(Tc_favnum_info tc_favnum_info)
        {
            // The identity select shares the batch with the insert, so the value it reports comes
            // from this insert on the same connection.
            string sql = "insert into Tc_favnum_info (favnumtype, samepro, smoney, emoney, givemoney, cardinfoid) values (@favnumtype, @samepro, @smoney, @emoney, @givemoney, @cardinfoid); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_favnum_info)).Rows[0][0]);
            return GetTc_favnum_infoByFavnumid(newId);
        }

        public static void DeleteTc_favnum_info(Tc_favnum_info tc_favnum_info)
        {
            // Removal depends only on Favnumid. The count from the key-based delete is not
            // returned.
            DeleteTc_favnum_infoByFavnumid(tc_favnum_info.Favnumid);
        }

        public static int DeleteTc_favnum_infoByFavnumid(int favnumid)
        {
            return DBHelper.ExecuteCommand("delete from Tc_favnum_info where favnumid = @favnumid", new SqlParameter("@favnumid", favnumid));
        }

        public static int ModifyTc_favnum_info(Tc_favnum_info tc_favnum_info)
        {
            string sql = "update Tc_favnum_info set favnumtype = @favnumtype, samepro = @samepro, smoney = @smoney, emoney = @emoney, givemoney = @givemoney, cardinfoid = @cardinfoid where favnumid = @favnumid";
            // All six data columns are replaced using the object's current values, and favnumid
            // picks the row.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_favnum_info));
        }

        public static IList<Tc_favnum_info> GetAllTc_favnum_infos()
        {
            return GetTc_favnum_infosBySql("select * from Tc_favnum_info");
        }

        public static Tc_favnum_info GetTc_favnum_infoByFavnumid(int favnumid)
        {
            IList<Tc_favnum_info> list = GetTc_favnum_infosBySql("select * from Tc_favnum_info where favnumid = @favnumid", new SqlParameter("@favnumid", favnumid));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Any SQL passed in must return every column that GetTc_favnum_info reads, named exactly
        /// as it expects. Parameters arrive through the params array, so a query without parameters
        /// needs no extra arguments.
        /// </summary>
        public static IList<Tc_favnum_info> GetTc_favnum_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_favnum_info> list = new List<Tc_favnum_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_favnum_info(row));
            }
            return list;
        }

        private static Tc_favnum_info GetTc_favnum_info(DataRow row)
        {
            Tc_favnum_info tc_favnum_info = new Tc_favnum_info();
            tc_favnum_info.Favnumid = (int)row["favnumid"];
            tc_favnum_info.Favnumtype = (string)row["favnumtype"];
            tc_favnum_info.Samepro = (string)row["samepro"];
            // In this table Smoney and Emoney are cast to int, not double. The columns must hold
            // integer values or these casts throw.
            tc_favnum_info.Smoney = (int)row["smoney"];
            tc_favnum_info.Emoney = (int)row["emoney"];
            // Givemoney is stored as text here, so any numeric use of it is left to the caller.
            tc_favnum_info.Givemoney = (string)row["givemoney"];
            tc_favnum_info.Cardinfoid = (int)row["cardinfoid"];
            return tc_favnum_info;
        }

        private static SqlParameter[] GetParameters(Tc_favnum_info tc_favnum_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@favnumid", tc_favnum_info.Favnumid),
                new SqlParameter("@favnumtype", tc_favnum_info.Favnumtype),
                new SqlParameter("@samepro", tc_favnum_info.Samepro),
                new SqlParameter("@smoney", tc_favnum_info.Smoney),
                new SqlParameter("@emoney", tc_favnum_info.Emoney),
                new SqlParameter("@givemoney", tc_favnum_info.Givemoney),
                new SqlParameter("@cardinfoid", tc_favnum_info.Cardinfoid)
            };
        }
    }
}
