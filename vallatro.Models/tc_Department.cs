/*
 * Serializable department record: id, name, short name, manager, phone and address, each behind a
 * plain get/set property.
 */
using System;


namespace vallatro.Models
{
    [Serializable]
    public class tc_Department
    {
        #region 基本属性
        // 标识 ID
        private int dt_id;
        // 部门名称
        private string dt_Name = String.Empty;
        // 部门简写名
        private string dt_ShortName = String.Empty;
        // 部门经理名
        private string dt_Manager = String.Empty;
        // 部门联系电话
        private string dt_Phone = String.Empty;
        // 部门地址
        private string dt_Address = String.Empty;

        /// <summary>
        /// Dt_id starts at 0 and can be changed freely through this setter.
        /// </summary>
        public int Dt_id
        {
            get { return dt_id; }
            set { dt_id = value; }
        }
        public string Dt_Name
        {
            get { return dt_Name; }
            set { dt_Name = value; }
        }
        /// <summary>
        /// Dt_ShortName is stored independently and is never derived from Dt_Name.
        /// </summary>
        public string Dt_ShortName
        {
            get { return dt_ShortName; }
            set { dt_ShortName = value; }
        }
        public string Dt_Manager
        {
            get { return dt_Manager; }
            set { dt_Manager = value; }
        }
        /// <summary>
        /// Dt_Phone and Dt_Address are free text with no format checks, and both start empty.
        /// </summary>
        public string Dt_Phone
        {
            get { return dt_Phone; }
            set { dt_Phone = value; }
        }
        public string Dt_Address
        {
            get { return dt_Address; }
            set { dt_Address = value; }
        }
        #endregion
    }
}
