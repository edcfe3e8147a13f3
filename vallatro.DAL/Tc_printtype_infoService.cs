/*
 * Stores and loads Tc_printtype_info rows, keyed by id, through DBHelper. Writes use the shared
 * GetParameters array. Reads pass through GetTc_printtype_infosBySql and the row mapper. Insert
 * returns the reloaded row by its new identity. Delete-by-id and modify return the int from
 * DBHelper.ExecuteCommand, while delete-by-object discards it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_printtype_infoService
    {
        public static Tc_printtype_info AddTc_printtype_info(Tc_printtype_info tc_printtype_info)
        {
            string sql = "insert into Tc_printtype_info (printtype, number, isprint, shopid) values (@printtype, @number, @isprint, @shopid); select @@IDENTITY";
            // @@IDENTITY comes back numeric in the first row and column; after Convert.ToInt32 it
            // keys the reload.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_printtype_info)).Rows[0][0]);
            return GetTc_printtype_infoById(newId);
        }

        public static void DeleteTc_printtype_info(Tc_printtype_info tc_printtype_info)
        {
            // Uses only Id. A null argument throws NullReferenceException.
            DeleteTc_printtype_infoById(tc_printtype_info.Id);
        }

        public static int DeleteTc_printtype_infoById(int id)
        {
            // Passes back the int ExecuteCommand gives for the delete.
            return DBHelper.ExecuteCommand("delete from Tc_printtype_info where id = @id", new SqlParameter("@id", id));
        }

        public static int ModifyTc_printtype_info(Tc_printtype_info tc_printtype_info)
        {
            // Matches the row by the object's Id, so it must hold an existing key for anything to
            // change.
            string sql = "update Tc_printtype_info set printtype = @printtype, number = @number, isprint = @isprint, shopid = @shopid where id = @id";
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_printtype_info));
        }

        public static IList<Tc_printtype_info> GetAllTc_printtype_infos()
        {
            return GetTc_printtype_infosBySql("select * from Tc_printtype_info");
        }

        public static Tc_printtype_info GetTc_printtype_infoById(int id)
        {
            IList<Tc_printtype_info> list = GetTc_printtype_infosBySql("select * from Tc_printtype_info where id = @id", new SqlParameter("@id", id));
            // Null when no row has this id; otherwise the first row returned.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_printtype_info> GetTc_printtype_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_printtype_info> list = new List<Tc_printtype_info>();
            // An empty result yields an empty list.
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_printtype_info(row));
            }
            return list;
        }

        private static Tc_printtype_info GetTc_printtype_info(DataRow row)
        {
            // Number must be an int column, and Printtype and Isprint string columns. Any NULL
            // makes its cast throw InvalidCastException.
            Tc_printtype_info tc_printtype_info = new Tc_printtype_info();
            tc_printtype_info.Id = (int)row["id"];
            tc_printtype_info.Printtype = (string)row["printtype"];
            tc_printtype_info.Number = (int)row["number"];
            tc_printtype_info.Isprint = (string)row["isprint"];
            tc_printtype_info.Shopid = (int)row["shopid"];
            return tc_printtype_info;
        }

        private static SqlParameter[] GetParameters(Tc_printtype_info tc_printtype_info)
        {
            // @id sits in the shared array for the update's where clause; the insert text never
            // uses it.
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_printtype_info.Id),
                new SqlParameter("@printtype", tc_printtype_info.Printtype),
                new SqlParameter("@number", tc_printtype_info.Number),
                new SqlParameter("@isprint", tc_printtype_info.Isprint),
                new SqlParameter("@shopid", tc_printtype_info.Shopid)
            };
        }
    }
}
