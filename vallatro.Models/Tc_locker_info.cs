/*
 * Describes one locker record: locker number and name, card id, state, operator text, start and
 * end times, a day count, a money text, a total, a price type and a shop name. Fields and
 * properties sit in pairs with plain get/set and no derived values. Days, Etime and Summoney are
 * therefore independent, and changing one never recalculates another.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_locker_info
    {
        public Tc_locker_info()
		{		}

        private int lockerid;
        public int Lockerid
        {
            get { return lockerid; }
            set { lockerid = value; }
        }

        private string cardid = string.Empty;
        public string Cardid
        {
            get { return cardid; }
            set { cardid = value; }
        }

        private int lockerstate;
        public int Lockerstate
        {
            get { return lockerstate; }
            set { lockerstate = value; }
        }

        private string lockername = string.Empty;
        public string Lockername
        {
            get { return lockername; }
            set { lockername = value; }
        }

        private string coper = string.Empty;
        public string Coper
        {
            get { return coper; }
            set { coper = value; }
        }

        private DateTime stime;
        public DateTime Stime
        {
            get { return stime; }
            set { stime = value; }
        }

        private DateTime etime;
        public DateTime Etime
        {
            get { return etime; }
            set { etime = value; }
        }

        private int days;
        public int Days
        {
            get { return days; }
            set { days = value; }
        }

        /// <summary>
        /// Money is text while Summoney is a double, and the class never relates them. A caller
        /// that stores "30" and 60.0 gets both back unchanged.
        /// </summary>
        private string money = string.Empty;
        public string Money
        {
            get { return money; }
            set { money = value; }
        }

        /// <summary>
        /// Because Summoney is a double, it can carry binary rounding: 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        private double summoney;
        public double Summoney
        {
            get { return summoney; }
            set { summoney = value; }
        }

        private string priceType = string.Empty;
        public string PriceType
        {
            get { return priceType; }
            set { priceType = value; }
        }

        private string shopname = string.Empty;
        public string Shopname
        {
            get { return shopname; }
            set { shopname = value; }
        }
    }
}
