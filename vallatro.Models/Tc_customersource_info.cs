/*
 * Pairs an int Id with a Name through pass-through properties; Name has no initializer, so it is
 * null until set, unlike most text fields in this namespace.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 客户来源实体
    /// </summary>
    [Serializable]
    public class Tc_customersource_info
    {
        private int id;
        private string name;

        public Tc_customersource_info()
        { }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
