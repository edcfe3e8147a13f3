/*
 * Holds one record of seven values, each property a plain pass-through to its private field with
 * no validation. Addtime is DateTime.MinValue until it is set, and the strings start as
 * String.Empty.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_other_money:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_other_money
    {
        public Tc_other_money()
        { }
        #region Model
        private int id;
        private DateTime addtime;
        /// <summary>
        /// Pay_money is decimal, so base-ten amounts stay exact: 0.1m + 0.1m + 0.1m equals 0.3m.
        /// Mixing it with double values needs an explicit cast in either direction.
        /// </summary>
        private decimal pay_money;
        private string opeople=string.Empty;
        private string remark=string.Empty;
        private string ccontent=string.Empty;
        private int shopid;
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public DateTime Addtime
        {
            set { addtime = value; }
            get { return addtime; }
        }
        public decimal Pay_money
        {
            set { pay_money = value; }
            get { return pay_money; }
        }
        public string Opeople
        {
            set { opeople = value; }
            get { return opeople; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public string Ccontent
        {
            set { ccontent = value; }
            get { return ccontent; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        #endregion Model
    }
}
