/*
 * Holds one set of values as a serializable data object whose properties pass straight through to
 * private fields. AboutTimelong and Money are kept as strings, so durations and amounts are
 * neither validated nor parsed here. AboutTime and Date are DateTime values that read as
 * DateTime.MinValue until assigned.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 违约信息实体
    /// </summary>
    [Serializable]
    public class Tc_default_info
    {
        private int id;
        private string customerName = string.Empty;
        private string phone = string.Empty;
        private string placetype = string.Empty;
        private string aboutTimelong = string.Empty;
        private DateTime aboutTime;
        /// <summary>
        /// Money is text, and an unset value is string.Empty rather than "0", so numeric use needs
        /// an empty check first.
        /// </summary>
        private string money = string.Empty;
        private DateTime date;

        public Tc_default_info()
        { }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public string Placetype
        {
            get { return placetype; }
            set { placetype = value; }
        }

        public string AboutTimelong
        {
            get { return aboutTimelong; }
            set { aboutTimelong = value; }
        }

        public DateTime AboutTime
        {
            get { return aboutTime; }
            set { aboutTime = value; }
        }

        public string Money
        {
            get { return money; }
            set { money = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
    }
}
