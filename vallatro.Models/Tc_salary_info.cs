/*
 * Holds one salary record of seventeen values: twelve decimal amounts, four ints and one DateTime.
 * Each property is a plain pass-through to its private field with no checks. The class computes no
 * total, so any sum of the amounts has to be built by the caller. Under [Serializable], the
 * private field names define the serialized shape.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_salary_info:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_salary_info
    {
        public Tc_salary_info()
        { }
        #region Model
        private int id;
        private int uid;
        /// <summary>
        /// The amounts are decimal, so base-ten values stay exact: 0.1m + 0.2m equals 0.3m.
        /// </summary>
        private decimal gangwei;
        /// <summary>
        /// chuqin is an int; multiplying it by a decimal converts it implicitly, so 22 * 150.5m
        /// gives 3311.0m.
        /// </summary>
        private int chuqin;
        private decimal jiaban;
        private decimal yeban;
        private decimal jixiao;
        private decimal xiaoshou;
        private decimal fangbu;
        private decimal huabu;
        private decimal jiaotongbu;
        private decimal bingjia;
        /// <summary>
        /// Nothing limits the sign of any amount; a negative value is stored as given.
        /// </summary>
        private decimal shebao;
        private decimal qita;
        private decimal geren;
        private int shopid;
        /// <summary>
        /// addtime is DateTime.MinValue until assigned, which is the only way to tell an unset time
        /// apart.
        /// </summary>
        private DateTime addtime;

        public DateTime Addtime
        {
            get { return addtime; }
            set { addtime = value; }
        }
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public int Uid
        {
            set { uid = value; }
            get { return uid; }
        }
        public decimal Gangwei
        {
            set { gangwei = value; }
            get { return gangwei; }
        }
        public int Chuqin
        {
            set { chuqin = value; }
            get { return chuqin; }
        }
        public decimal Jiaban
        {
            set { jiaban = value; }
            get { return jiaban; }
        }
        public decimal Yeban
        {
            set { yeban = value; }
            get { return yeban; }
        }
        public decimal Jixiao
        {
            set { jixiao = value; }
            get { return jixiao; }
        }
        public decimal Xiaoshou
        {
            set { xiaoshou = value; }
            get { return xiaoshou; }
        }
        public decimal Fangbu
        {
            set { fangbu = value; }
            get { return fangbu; }
        }
        public decimal Huabu
        {
            set { huabu = value; }
            get { return huabu; }
        }
        public decimal Jiaotongbu
        {
            set { jiaotongbu = value; }
            get { return jiaotongbu; }
        }
        public decimal Bingjia
        {
            set { bingjia = value; }
            get { return bingjia; }
        }
        public decimal Shebao
        {
            set { shebao = value; }
            get { return shebao; }
        }
        public decimal Qita
        {
            set { qita = value; }
            get { return qita; }
        }
        public decimal Geren
        {
            set { geren = value; }
            get { return geren; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        #endregion Model
    }
}
