/*
 * Stores and reads Tc_MobileGet rows through DBHelper, converting between table rows and
 * Tc_MobileGet objects. Each object carries a mobile number, content, send and get dates, a byte
 * doFlag, doDecp text and a userId. Reads go through the private GetTc_MobileGetsBySql and its row
 * mapper. Insert and update share GetParameters. An insert returns the stored row re-read by its
 * new ID, and an update reports whether it took effect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_MobileGetService
    {
        public static Tc_MobileGet AddTc_MobileGet(Tc_MobileGet tc_MobileGet)
        {
            string sql = "insert into Tc_MobileGet (mobile, content, sendDate, getDate, doFlag, doDecp, userId) values (@mobile, @content, @sendDate, @getDate, @doFlag, @doDecp, @userId); select @@IDENTITY";
            // The numeric @@IDENTITY value is converted with Convert.ToInt32. An identity of 55
            // becomes 55 and is loaded again by GetTc_MobileGetByID.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_MobileGet)).Rows[0][0]);
            return GetTc_MobileGetByID(newId);
        }

        public static void DeleteTc_MobileGet(Tc_MobileGet tc_MobileGet)
        {
            DeleteTc_MobileGetByID(tc_MobileGet.ID);
        }

        public static void DeleteTc_MobileGetByID(int iD)
        {
            DBHelper.ExecuteCommand("delete from Tc_MobileGet where ID = @ID", new SqlParameter("@ID", iD));
        }

        public static bool ModifyTc_MobileGet(Tc_MobileGet tc_MobileGet)
        {
            string sql = "update Tc_MobileGet set mobile = @mobile, content = @content, sendDate = @sendDate, getDate = @getDate, doFlag = @doFlag, doDecp = @doDecp, userId = @userId where ID = @ID";
            // The method returns true only when ExecuteCommand yields a positive result, so the
            // caller learns whether the ID was present.
            return DBHelper.ExecuteCommand(sql, GetParameters(tc_MobileGet)) > 0;
        }

        public static IList<Tc_MobileGet> GetAllTc_MobileGets()
        {
            return GetTc_MobileGetsBySql("select * from Tc_MobileGet");
        }

        public static Tc_MobileGet GetTc_MobileGetByID(int iD)
        {
            IList<Tc_MobileGet> list = GetTc_MobileGetsBySql("select * from Tc_MobileGet where ID = @ID", new SqlParameter("@ID", iD));
            // An unknown ID gives null; otherwise the first mapped object is returned.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_MobileGet> GetTc_MobileGetsBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_MobileGet> list = new List<Tc_MobileGet>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_MobileGet(row));
            }
            return list;
        }

        private static Tc_MobileGet GetTc_MobileGet(DataRow row)
        {
            Tc_MobileGet tc_MobileGet = new Tc_MobileGet();
            tc_MobileGet.ID = (int)row["ID"];
            tc_MobileGet.Mobile = (string)row["mobile"];
            tc_MobileGet.Content = (string)row["content"];
            tc_MobileGet.SendDate = (DateTime)row["sendDate"];
            tc_MobileGet.GetDate = (DateTime)row["getDate"];
            // doFlag is unboxed as byte, so the column must be tinyint. An int or smallint column
            // arrives as a different boxed type, and DBNull also makes the cast throw.
            tc_MobileGet.DoFlag = (byte)row["doFlag"];
            tc_MobileGet.DoDecp = (string)row["doDecp"];
            tc_MobileGet.UserId = (int)row["userId"];
            return tc_MobileGet;
        }

        private static SqlParameter[] GetParameters(Tc_MobileGet tc_MobileGet)
        {
            // @ID appears only in the update's where clause and is unused by the insert, so a
            // single array covers both statements.
            return new SqlParameter[]
            {
                new SqlParameter("@ID", tc_MobileGet.ID),
                new SqlParameter("@mobile", tc_MobileGet.Mobile),
                new SqlParameter("@content", tc_MobileGet.Content),
                new SqlParameter("@sendDate", tc_MobileGet.SendDate),
                new SqlParameter("@getDate", tc_MobileGet.GetDate),
                new SqlParameter("@doFlag", tc_MobileGet.DoFlag),
                new SqlParameter("@doDecp", tc_MobileGet.DoDecp),
                new SqlParameter("@userId", tc_MobileGet.UserId)
            };
        }
    }
}
