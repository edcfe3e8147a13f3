/*
 * Holds one set of exchange values as a serializable data object whose properties pass straight
 * through to private fields. Exchange_Integral is an int while Exchange_Num is a string, so the
 * two are not interchangeable without conversion. Star_Time and End_Time read as DateTime.MinValue
 * until assigned, and nothing here checks that the start comes before the end.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_Exchange_Integral
    {
        private int exchange_Id;
        private string exchange_Shop = string.Empty;
        private int exchange_Integral;
        private string exchange_Num = string.Empty;
        private int shop_id;
        private DateTime star_Time;
        private DateTime end_Time;

        public Tc_Exchange_Integral()
        { }
        public int Exchange_Id
        {
            get { return exchange_Id; }
            set { exchange_Id = value; }
        }
        public string Exchange_Shop
        {
            get { return exchange_Shop; }
            set { exchange_Shop = value; }
        }
        public int Exchange_Integral
        {
            get { return exchange_Integral; }
            set { exchange_Integral = value; }
        }
        public string Exchange_Num
        {
            get { return exchange_Num; }
            set { exchange_Num = value; }
        }
        public int Shop_id
        {
            get { return shop_id; }
            set { shop_id = value; }
        }
        public DateTime Star_Time
        {
            get { return star_Time; }
            set { star_Time = value; }
        }
        public DateTime End_Time
        {
            get { return end_Time; }
            set { end_Time = value; }
        }
    }
}
