/*
 * Pairs an int Interid with a string Intername that starts as string.Empty; both properties pass
 * straight through to their fields.
 */
namespace vallatro.Models
{
    public class Tc_Exercise_intention
    {
        private int interid;
        private string intername = string.Empty;
        public string Intername
        {
            get { return intername; }
            set { intername = value; }
        }
        public int Interid
        {
            get { return interid; }
            set { interid = value; }
        }
    }
}
