/*
 * Records one class usage entry: a class id, a count, the time it was added, a call type, a
 * remark, a card index and an operator number, all as plain get/set properties.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_member_process 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_member_process 
    {
        public Tc_member_process()
		{		}

        #region Model
        private int id;
        /// <summary>
        /// ClassId and Classnum are separate fields, and the class neither decrements nor validates
        /// counts.
        /// </summary>
        private int classId;
        private int classnum;
        /// <summary>
        /// Addtime defaults to DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime addtime;
        private int calltype;
        private string remark = string.Empty;
        private string cardindex = string.Empty;
        /// <summary>
        /// Oper is an int here, whereas Tc_money_type keeps Oper as a string, so comparing the two
        /// needs a conversion.
        /// </summary>
        private int oper;

        public int Oper
        {
            get { return oper; }
            set { oper = value; }
        }
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public int ClassId
        {
            set { classId = value; }
            get { return classId; }
        }
        public int Classnum
        {
            set { classnum = value; }
            get { return classnum; }
        }
        public DateTime Addtime
        {
            set { addtime = value; }
            get { return addtime; }
        }
        public int Calltype
        {
            set { calltype = value; }
            get { return calltype; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public string Cardindex
        {
            set { cardindex = value; }
            get { return cardindex; }
        }
        #endregion Model
    }
}
