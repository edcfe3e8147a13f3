/*
 * Persists Tc_member_process rows, each recording an operator, a class id and count, a time, a
 * call type, a remark and a card index. Add inserts a row and then loads it by the identity value
 * it gets back; update and delete find rows by id. Reads share GetTc_member_processesBySql and
 * writes share GetParameters. A new column therefore needs changes in the insert text, the update
 * text, the row mapper and the parameter list together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_member_processService
    {
        public static Tc_member_process AddTc_member_process(Tc_member_process tc_member_process)
        {
            // id is left out of the column list because the database generates it; the trailing
            // select returns that new value as a single cell.
            string sql = "insert into Tc_member_process (Oper, ClassId, Classnum, Addtime, Calltype, Remark, Cardindex) values (@Oper, @ClassId, @Classnum, @Addtime, @Calltype, @Remark, @Cardindex); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_member_process)).Rows[0][0]);
            // Reads the row back, so the caller sees the stored values including the generated Id.
            return GetTc_member_processById(newId);
        }

        public static void DeleteTc_member_process(Tc_member_process tc_member_process)
        {
            DeleteTc_member_processById(tc_member_process.Id);
        }

        public static void DeleteTc_member_processById(int id)
        {
            DBHelper.ExecuteCommand("delete from Tc_member_process where id = @id", new SqlParameter("@id", id));
        }

        public static void ModifyTc_member_process(Tc_member_process tc_member_process)
        {
            // The result of ExecuteCommand is discarded, so a caller cannot tell whether a row
            // with this id existed; every listed column is overwritten from the object.
            DBHelper.ExecuteCommand("update Tc_member_process set Oper = @Oper, ClassId = @ClassId, Classnum = @Classnum, Addtime = @Addtime, Calltype = @Calltype, Remark = @Remark, Cardindex = @Cardindex where id = @id", GetParameters(tc_member_process));
        }

        public static IList<Tc_member_process> GetAllTc_member_processes()
        {
            return GetTc_member_processesBySql("select * from Tc_member_process");
        }

        public static Tc_member_process GetTc_member_processById(int id)
        {
            IList<Tc_member_process> list = GetTc_member_processesBySql("select * from Tc_member_process where id = @id", new SqlParameter("@id", id));
            // Null when no row has this id.
            return list.Count > 0 ? list[0] : null;
        }

        private static IList<Tc_member_process> GetTc_member_processesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_process> list = new List<Tc_member_process>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_member_process(row));
            }
            return list;
        }

        private static Tc_member_process GetTc_member_process(DataRow row)
        {
            Tc_member_process tc_member_process = new Tc_member_process();
            // Oper, ClassId, Classnum and Calltype are unboxed straight to int, so those columns
            // must be int and non-null; a DBNull or another numeric type such as bigint throws
            // InvalidCastException.
            tc_member_process.Id = (int)row["id"];
            tc_member_process.Oper = (int)row["Oper"];
            tc_member_process.ClassId = (int)row["ClassId"];
            tc_member_process.Classnum = (int)row["Classnum"];
            tc_member_process.Addtime = (DateTime)row["Addtime"];
            tc_member_process.Calltype = (int)row["Calltype"];
            tc_member_process.Remark = (string)row["Remark"];
            tc_member_process.Cardindex = (string)row["Cardindex"];
            return tc_member_process;
        }

        private static SqlParameter[] GetParameters(Tc_member_process tc_member_process)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_member_process.Id),
                new SqlParameter("@Oper", tc_member_process.Oper),
                new SqlParameter("@ClassId", tc_member_process.ClassId),
                new SqlParameter("@Classnum", tc_member_process.Classnum),
                new SqlParameter("@Addtime", tc_member_process.Addtime),
                new SqlParameter("@Calltype", tc_member_process.Calltype),
                new SqlParameter("@Remark", tc_member_process.Remark),
                new SqlParameter("@Cardindex", tc_member_process.Cardindex)
            };
        }
    }
}
