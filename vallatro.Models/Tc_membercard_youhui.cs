/*
 * Holds one card entry: an id, an add time text, a type and a name, a class id text, an old money
 * amount, a detail text and a shop id. Each is a field with a plain get/set property beside it.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_membercard_youhui
    {
        public Tc_membercard_youhui()
		{		}

        private int cmid;
        public int Cmid
        {
            get { return cmid; }
            set { cmid = value; }
        }

        private string addtime = string.Empty;
        public string Addtime 
        {
            get { return addtime; }
            set { addtime = value; }
        }

        private string yhtype = string.Empty;
        public string Yhtype
        {
            get { return yhtype; }
            set { yhtype = value; }
        }

        /// <summary>
        /// yhname has no initializer, so Yhname is null until set, unlike the other strings here,
        /// which start empty.
        /// </summary>
        private string yhname;
        public string Yhname
        {
            get { return yhname; }
            set { yhname = value; }
        }

        /// <summary>
        /// Mcid is text here while Tc_member_class.Mcid is an int, so matching the two needs a
        /// conversion.
        /// </summary>
        private string mcid = string.Empty;
        public string Mcid
        {
            get { return mcid; }
            set { mcid = value; }
        }

        private double oldmoney;
        public double Oldmoney
        {
            get { return oldmoney; }
            set { oldmoney = value; }
        }

        private string yhpro = string.Empty;
        public string Yhpro
        {
            get { return yhpro; }
            set { yhpro = value; }
        }

        private int shopid;
        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
    }
}
