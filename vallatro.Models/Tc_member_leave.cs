/*
 * Holds one leave or pause record for a card: member name, card and face numbers, leave days and
 * dates, shop number, a leave-or-pause marker, pause and cancel dates and remarks. Every property
 * forwards to its field without checks. All strings start empty, and nothing links the day count
 * to the start and end dates.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    ///实体类Tc_member_leave 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_member_leave 
    {
        public Tc_member_leave()
		{		}

        #region Model
        private int id;
        private string name= string.Empty;
        private string assCardNum= string.Empty;
        private string assCardFaceNum= string.Empty;
        /// <summary>
        /// VactionDays is text that the class never computes. A start on the 1st and an end on the
        /// 10th do not set it to "10"; whatever is assigned is kept.
        /// </summary>
        private string vactionDays= string.Empty;
        /// <summary>
        /// The leave start and end are DateTime values that default to DateTime.MinValue.
        /// VactionDate, the pause dates and CancelDate are strings that need parsing before any
        /// comparison.
        /// </summary>
        private DateTime vactionStartDate;
        private DateTime vactionEndDate;
        private string vactionDate= string.Empty;
        /// <summary>
        /// ShopNum is a string here, unlike the int ShopNum on Tc_member_card.
        /// </summary>
        private string shopNum= string.Empty;
        /// <summary>
        /// VactionOrPause accepts any text, and the class enforces no set of values.
        /// </summary>
        private string vactionOrPause= string.Empty;
        private string pauseStartDate= string.Empty;
        private string pauseEndDate= string.Empty;
        private string cancelDate= string.Empty;
        private string remarks= string.Empty;
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        public string AssCardNum
        {
            set { assCardNum = value; }
            get { return assCardNum; }
        }
        public string AssCardFaceNum
        {
            set { assCardFaceNum = value; }
            get { return assCardFaceNum; }
        }
        public string VactionDays
        {
            set { vactionDays = value; }
            get { return vactionDays; }
        }
        public DateTime VactionStartDate
        {
            set { vactionStartDate = value; }
            get { return vactionStartDate; }
        }
        public DateTime VactionEndDate
        {
            set { vactionEndDate = value; }
            get { return vactionEndDate; }
        }
        public string VactionDate
        {
            set { vactionDate = value; }
            get { return vactionDate; }
        }
        public string ShopNum
        {
            set { shopNum = value; }
            get { return shopNum; }
        }
        public string VactionOrPause
        {
            set { vactionOrPause = value; }
            get { return vactionOrPause; }
        }
        public string PauseStartDate
        {
            set { pauseStartDate = value; }
            get { return pauseStartDate; }
        }
        public string PauseEndDate
        {
            set { pauseEndDate = value; }
            get { return pauseEndDate; }
        }
        public string CancelDate
        {
            set { cancelDate = value; }
            get { return cancelDate; }
        }
        public string Remarks
        {
            set { remarks = value; }
            get { return remarks; }
        }
        #endregion Model

    }
}
