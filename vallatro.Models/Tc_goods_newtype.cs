/*
 * Serializable node for a goods type tree: an id, a Level, a Name and a Parentname. The properties
 * are declared above the fields they read, which C# allows.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_goods_newtype
    {
        public int GntId
        {
            get { return this.gntId; }
            set
            {
                this.gntId = value;
            }
        }
		 
        /// <summary>
        /// Level is an unchecked int. The parent is held only by its name string, so nothing here
        /// ties Level or Parentname to another node's id.
        /// </summary>
        public int Level
        {
            get { return this.level; }
            set
            {
                this.level = value;
            }
        }
		 
        public string Name
        {
            get { return this.name; }
            set
            {
                this.name = value;
            }
        }
        /// <summary>
        /// 父名字
        /// </summary>
        public string Parentname
        {
            get { return this.parentname; }
            set
            {
                this.parentname = value;
            }
        }
        #region 属性的定义
        private int gntId;
        private int level;
        private string name = String.Empty;
        private string parentname = String.Empty;
        #endregion
    }
}
