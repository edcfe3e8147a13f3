/*
 * Holds one record of eighteen values, each stored in a private field and exposed through a
 * get/set property that does no checking. Most string fields start as String.Empty, but four have
 * no initializer and start as null, so a caller that dereferences them must handle null. Pdx, Pdy
 * and Pdprice are doubles with no range check, and the two bool flags start as false. Renaming any
 * private field changes the serialized shape that [Serializable] produces.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_place_detail:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_place_detail
    {
        public Tc_place_detail()
        { }
        #region Model
        private int pdetailid;
        private string pdnum=string.Empty;
        private string pdtype=string.Empty;
        private string pdstate=string.Empty;
        private string pdwhere=string.Empty;
        /// <summary>
        /// Unlike the string fields above it, pdlight has no initializer, so Pdlight returns null
        /// on a fresh object, and Pdlight.Length would throw NullReferenceException.
        /// </summary>
        private string pdlight;
        private double pdx;
        private double pdy;
        /// <summary>
        /// Pdprice is double, so a sum such as 0.1 + 0.2 gives 0.30000000000000004; round before
        /// showing or comparing amounts.
        /// </summary>
        private double pdprice;
        private int pro_place_id;
        private int pdtotime;
        private int pdfastivalt;
        private int shopid;
        /// <summary>
        /// timer and panel default to false, so a new object reads as both flags off until they are
        /// assigned.
        /// </summary>
        private bool timer;
        private bool panel;
        /// <summary>
        /// These three strings also have no initializer and start as null. Their properties below
        /// are typed String, which is the same type as string.
        /// </summary>
        private string okroyes;
        private string qingsaoshijian;
        private string addqiaoshijian;

        public String Addqiaoshijian
        {
            get { return addqiaoshijian; }
            set { addqiaoshijian = value; }
        }

        public String Qingsaoshijian
        {
            get { return qingsaoshijian; }
            set { qingsaoshijian = value; }
        }
        public String Okroyes
        {
            get { return okroyes; }
            set { okroyes = value; }
        }
        public int Pdetailid
        {
            set { pdetailid = value; }
            get { return pdetailid; }
        }
        public string Pdnum
        {
            set { pdnum = value; }
            get { return pdnum; }
        }
        public string Pdtype
        {
            set { pdtype = value; }
            get { return pdtype; }
        }
        public string Pdstate
        {
            set { pdstate = value; }
            get { return pdstate; }
        }
        public string Pdwhere
        {
            set { pdwhere = value; }
            get { return pdwhere; }
        }
        public string Pdlight
        {
            set { pdlight = value; }
            get { return pdlight; }
        }
        /// <summary>
        /// Pdx and Pdy accept any double, including negative values, NaN and infinity; no bounds
        /// are enforced here.
        /// </summary>
        public double Pdx
        {
            set { pdx = value; }
            get { return pdx; }
        }
        public double Pdy
        {
            set { pdy = value; }
            get { return pdy; }
        }
        public double Pdprice
        {
            set { pdprice = value; }
            get { return pdprice; }
        }
        public int Pro_place_id
        {
            set { pro_place_id = value; }
            get { return pro_place_id; }
        }
        public int Pdtotime
        {
            set { pdtotime = value; }
            get { return pdtotime; }
        }
        public int Pdfastivalt
        {
            set { pdfastivalt = value; }
            get { return pdfastivalt; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        public bool Timer
        {
            set { timer = value; }
            get { return timer; }
        }
        public bool Panel
        {
            set { panel = value; }
            get { return panel; }
        }
        #endregion Model
    }
}
