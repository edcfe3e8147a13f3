/*
 * Holds the values for one mail entry as a serializable data object with a parameterless
 * constructor, and each property passes straight through to its private field. Text fields start
 * as string.Empty, Flag starts false and Mail_sendDate reads as DateTime.MinValue until assigned.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_EmailSend
    {
        private int iD;
        private string mail_title = string.Empty;
        private string mail_content = string.Empty;
        private DateTime mail_sendDate;
        private string mail = string.Empty;
        /// <summary>
        /// Uid is a string here, while other classes in this namespace hold uid as an int, so
        /// values must be converted when moving between them.
        /// </summary>
        private string uid = string.Empty;
        /// <summary>
        /// Defaults to false when unset, so an unassigned entry reads the same as one explicitly
        /// set to false.
        /// </summary>
        private bool flag;
        private string mail_Type = string.Empty;
        private string mail_autoType = string.Empty;

        public Tc_EmailSend()
        {
        }
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        public string Mail_title
        {
            get { return mail_title; }
            set { mail_title = value; }
        }
        public string Mail_content
        {
            get { return mail_content; }
            set { mail_content = value; }
        }
        public DateTime Mail_sendDate
        {
            get { return mail_sendDate; }
            set { mail_sendDate = value; }
        }
        public string Mail
        {
            get { return mail; }
            set { mail = value; }
        }
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }
        public bool Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        public string Mail_Type
        {
            get { return mail_Type; }
            set { mail_Type = value; }
        }
        public string Mail_autoType
        {
            get { return mail_autoType; }
            set { mail_autoType = value; }
        }
    }
}
