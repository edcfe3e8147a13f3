/*
 * Serializable row for a card type with the same shape as the money row, plus a Samepro string.
 * Here Smoney and Emoney are ints, not doubles.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_favnum_info
    {
        #region 属性定义

        private int favnumid;
        private String favnumtype = String.Empty;
        /// <summary>
        /// Samepro is a free string, and this class defines no values for it.
        /// </summary>
        private String samepro = String.Empty;
        /// <summary>
        /// smoney and emoney are int, so a bound like 2.5 cannot be stored. Nothing keeps smoney at
        /// or below emoney.
        /// </summary>
        private int smoney;
        private int emoney;
        /// <summary>
        /// givemoney is a string and must be parsed before arithmetic.
        /// </summary>
        private String givemoney = String.Empty;
        private int cardinfoid;

        public int Favnumid
        {
            get { return favnumid; }
            set { favnumid = value; }
        }
        public String Favnumtype
        {
            get { return favnumtype; }
            set { favnumtype = value; }
        }
        public String Samepro
        {
            get { return samepro; }
            set { samepro = value; }
        }
        public int Smoney
        {
            get { return smoney; }
            set { smoney = value; }
        }
        public int Emoney
        {
            get { return emoney; }
            set { emoney = value; }
        }
        public String Givemoney
        {
            get { return givemoney; }
            set { givemoney = value; }
        }
        public int Cardinfoid
        {
            get { return cardinfoid; }
            set { cardinfoid = value; }
        }
        #endregion
    }
}
