/*
 * Holds an id, a name, an Xlap string and an integer Positiontype, each behind a get/set property
 * that stores the value with no checks. It has no [Serializable] attribute, unlike most classes
 * beside it.
 */
using System;


namespace vallatro.Models
{
    public class Tc_Health_position_detail
    {
        public Tc_Health_position_detail()
        {
        }
        #region 属性
        private int id;
        private String name = String.Empty;
        /// <summary>
        /// Name and Xlap start as empty strings rather than null, but a setter can still store
        /// null.
        /// </summary>
        private String xlap = String.Empty;
        private int positiontype;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        public String Xlap
        {
            get { return xlap; }
            set { xlap = value; }
        }
        public int Positiontype
        {
            get { return positiontype; }
            set { positiontype = value; }
        }
        #endregion
    }
}
