/*
 * Holds an Id, a Bw string and an integer Type behind unchecked get/set properties. Bw starts
 * empty and both integers start at 0.
 */
using System;

namespace vallatro.Models
{
    public class Tc_Health_position_train
    {
        public Tc_Health_position_train()
        {
        }
        #region 属性
        private int id;
        private String bw = String.Empty;
        private int type;


        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public String Bw
        {
            get { return bw; }
            set { bw = value; }
        }
        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        #endregion
    }
}
