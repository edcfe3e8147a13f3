/*
 * Holds one record of nineteen values, each kept in a private field and exposed through a get/set
 * property that does no validation. Every string field starts as String.Empty and every number at
 * 0. Amounts are double, with binary rounding. Placetomoney is a string, so it does not combine
 * arithmetically with the double amounts without parsing. Nothing keeps Placelowmoney at or below
 * Placehighmoney, so callers must order them.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_pro_place:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_pro_place
    {
        public Tc_pro_place()
        { }
        #region Model
        private int placeid;
        private string placename=string.Empty;
        private int placenum;
        /// <summary>
        /// placetype is an int here, while Tc_nopro_place.Placetype is a string, so copying between
        /// the two needs an explicit conversion such as int.Parse or ToString.
        /// </summary>
        private int placetype;
        private int placetime;
        /// <summary>
        /// placeprice, placehighmoney, placeover and placelowmoney are double: 0.1 + 0.2 gives
        /// 0.30000000000000004, so round before display.
        /// </summary>
        private double placeprice;
        private string placeunti=string.Empty;
        private int placetimeover;
        private double placehighmoney;
        /// <summary>
        /// placetomoney is text; int.Parse on its default String.Empty throws FormatException, so
        /// check for empty before parsing.
        /// </summary>
        private string placetomoney=string.Empty;
        private double placeover;
        private int placehave;
        private string palceso=string.Empty;
        private int shopid;
        private double placelowmoney;
        /// <summary>
        /// These three strings start as String.Empty and are free text; no setter restricts what
        /// they hold.
        /// </summary>
        private string placest = string.Empty;
        private string placestt = string.Empty;
        private string placesf = string.Empty;

        /// <summary>
        /// Plcolors refers to plcolors, which is declared just below it; C# allows this, so
        /// reordering the two has no effect.
        /// </summary>
        public string Plcolors
        {
            get { return plcolors; }
            set { plcolors = value; }
        }
        private string plcolors = string.Empty;
        public int Placeid
        {
            set { placeid = value; }
            get { return placeid; }
        }
        public string Placename
        {
            set { placename = value; }
            get { return placename; }
        }
        public int Placenum
        {
            set { placenum = value; }
            get { return placenum; }
        }
        public int Placetype
        {
            set { placetype = value; }
            get { return placetype; }
        }
        public int Placetime
        {
            set { placetime = value; }
            get { return placetime; }
        }
        public double Placeprice
        {
            set { placeprice = value; }
            get { return placeprice; }
        }
        public string Placeunti
        {
            set { placeunti = value; }
            get { return placeunti; }
        }
        public int Placetimeover
        {
            set { placetimeover = value; }
            get { return placetimeover; }
        }
        public double Placehighmoney
        {
            set { placehighmoney = value; }
            get { return placehighmoney; }
        }
        public string Placetomoney
        {
            set { placetomoney = value; }
            get { return placetomoney; }
        }
        public double Placeover
        {
            set { placeover = value; }
            get { return placeover; }
        }
        public int Placehave
        {
            set { placehave = value; }
            get { return placehave; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        public string Palceso
        {
            set { palceso = value; }
            get { return palceso; }
        }
        /// <summary>
        /// 开台保险
        /// </summary>
        public string Placest
        {
            set { placest = value; }
            get { return placest; }
        }
        /// <summary>
        /// 加钟保险
        /// </summary>
        public string Placestt
        {
            set { placestt = value; }
            get { return placestt; }
        }
        /// <summary>
        /// 续时保险
        /// </summary>
        public string Placesf
        {
            set { placesf = value; }
            get { return placesf; }
        }
        public double Placelowmoney
        {
            set { placelowmoney = value; }
            get { return placelowmoney; }
        }
        #endregion Model
    }
}
