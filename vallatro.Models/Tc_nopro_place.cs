/*
 * Carries one record of ten values, each held in a private field and read or written only through
 * a matching property. No setter validates its input, so negative, zero or oversized numbers pass
 * through unchanged. Every string field starts as String.Empty and every number at 0, so a fresh
 * object's string getters return an empty string rather than null unless null is assigned. Nothing
 * links Placetime, Placetimeover and the two price fields; any relation between them is up to the
 * caller.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_nopro_place:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_nopro_place
    {
        public Tc_nopro_place()
        { }
        #region Model
        private int npid;
        private string placename=string.Empty;
        private string placetype=string.Empty;
        private int placetime;
        /// <summary>
        /// Placeprice and Placehighmoney are double, so decimal amounts are stored approximately:
        /// adding 0.1 three times gives 0.30000000000000004, not 0.3. Round before display and
        /// compare with a tolerance.
        /// </summary>
        private double placeprice;
        private string placeunti=string.Empty;
        private int placetimeover;
        private double placehighmoney;
        private int placehave;
        private int shopid;
        public int Npid
        {
            set { npid = value; }
            get { return npid; }
        }

        public string Placename
        {
            set { placename = value; }
            get { return placename; }
        }
       
        public string Placetype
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
        #endregion Model
    }
}
