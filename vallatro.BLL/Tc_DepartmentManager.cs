/*
 * Forwards department create, delete, update and lookup calls unchanged to Tc_DepartmentService,
 * and builds one filtered search of its own. That search, GetAll_list, puts together SQL text with
 * named placeholders and passes both the text and the parameter array to the service's SQL query
 * method. No state is kept between calls.
 */
using System.Collections.Generic;
using System.Linq;
using vallatro.Models;
using vallatro.DAL;
using System.Data.SqlClient;

namespace vallatro.BLL
{
    /// <summary>
    /// 管理Tc_Department的逻辑类
    /// </summary>
    public static class Tc_DepartmentManager
    {
        #region Tc_Department
        /// <summary>
        /// 添加Tc_Department对象
        /// </summary>
        /// <param name="Tc_Department">Tc_Department对象</param>
        public static tc_Department AddTc_Department(tc_Department tc_Department)
        {
            // Returns the object the service hands back; no checks are made here.
            return Tc_DepartmentService.AddTc_Department(tc_Department);
        }

        /// <summary>
        /// 删除Tc_Department对象
        /// </summary>
        /// <param name="Tc_Department">Tc_Department对象</param>
        public static void DeleteTc_Department(tc_Department tc_Department)
        {
            Tc_DepartmentService.DeleteTc_Department(tc_Department);
        }

        /// <summary>
        /// 删除Tc_Department对象
        /// </summary>
        /// <param name="dt_id">Tc_Department.Dt_id</param>
        public static void DeleteTc_DepartmentById(int dt_id)
        {
            // The service method is keyed on Dt_id; only the method name differs from this
            // wrapper.
            Tc_DepartmentService.DeleteTc_DepartmentByDt_id(dt_id);
        }
        /// <summary>
        /// 修改Tc_Department对象
        /// </summary>
        /// <param name="Tc_Department">Tc_Department对象</param>
        public static void ModifyTc_Department(tc_Department tc_Department)
        {
            Tc_DepartmentService.ModifyTc_Department(tc_Department);
        }

        /// <summary>
        /// 查找所有的Tc_Department对象
        /// </summary>
        public static IList<tc_Department> GetAllTc_Departments()
        {
            return Tc_DepartmentService.GetAllTc_Departments();
        }

        /// <summary>
        /// 通过Tc_Department.Dt_id获取Tc_Department对象
        /// </summary>
        /// <param name="dt_id">Tc_Department.Dt_id</param>
        public static tc_Department GetTc_DepartmentByDt_id(int dt_id)
        {
            return Tc_DepartmentService.GetTc_DepartmentByDt_id(dt_id);
        }

        public static IList<tc_Department> GetAll_list(string dt_name, string dtmanage, string phone, string address)
        {
            // Starting with where 1=1 lets every optional filter below begin with and, whatever
            // mix of filters is present.
            string strsql = "select * from dbo.tc_department where 1=1 ";
          
            // A filter is added only when its argument is not the empty string, and a null
            // argument is not equal to "", so it still adds its condition. For dt_name "sales" the
            // text gains and dt_name like '%' + @dt_name + '%', which matches any name containing
            // sales.
            if (dt_name != "")
            {
                strsql += " and dt_name like '%' + @dt_name + '%'";
            }
            if (dtmanage != "")
            {
                // The manager filter is an exact match, unlike the three substring filters.
                strsql += " and  dt_mANAGER = @dtmanage";
            }
            if (phone != "")
            {
                strsql += " and dt_phone like '%' + @phone + '%'";
            }
            if (address != "")
            {
                strsql += " and  dt_Address like '%' + @address + '%'";
            }
           
            // All four parameters are built on every call, whether or not their placeholders were
            // appended to the text.
            SqlParameter[] param = new SqlParameter[]{
              new SqlParameter("@dt_name",dt_name),                                                                
                 new SqlParameter("@dtmanage",dtmanage),
                            new SqlParameter("@phone",phone),
                               new SqlParameter("@address",address)};
            return Tc_DepartmentService.GetTc_DepartmentsBySql(strsql,param);
        }
        #endregion
    }
}
