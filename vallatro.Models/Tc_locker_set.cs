/*
 * Pairs a locker type text with a numeric setting id through two get/set properties. Unlike most
 * models here it carries no [Serializable] attribute, so binary formatters reject it.
 */
namespace vallatro.Models
{
    public class Tc_locker_set
    {
        public Tc_locker_set()
		{		}

        private string locker_type = string.Empty;
        public string Locker_type
        {
            get { return locker_type; }
            set { locker_type = value; }
        }
        private int locker_setid;
        public int Locker_setid
        {
            get { return locker_setid; }
            set { locker_setid = value; }
        }
    }
}
