/*
 * Reads a login name and password from config.xml when the class is first used. Each value goes
 * through DBHelper.Transform3 and then DBHelper.Reverse, and the results are exposed as static
 * members.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using vallatro.DAL;

namespace vallatro.BLL
{
    public class baseObject
    {
        private static string ReadString(string section, string key)
        {
            // Application.StartupPath is the folder of the running WinForms executable, not the
            // working directory.
            string configPath = System.IO.Path.Combine(Application.StartupPath, "config.xml");
            //定义返回值变量的值
            string s = "";
            //try...Catch用于处理进行读取XML文件时可能发生的错误
            try
            {
                XmlDocument xDoc = new XmlDocument();
                //载入XML文件
                xDoc.Load(configPath);
                if (xDoc == null)
                { return s; }
                //获取section指定名称的元素节点
                XmlNodeList XmlNodelist = xDoc.DocumentElement.GetElementsByTagName(section);
                //循环所有的子元素
                foreach (XmlNode xn in XmlNodelist)
                {
                    //获取Key属性
                    XmlNode att = xn.Attributes.GetNamedItem(key);
                    // If several elements match, the last one that carries the attribute wins; a
                    // missing file, bad XML or no match all give an empty string.
                    if (att != null)
                        //通过key来取value的值
                        s = att.Value;
                }
            }
            catch (Exception)
            {
            }
            return s;
        }

        /// <summary>
        /// Static initializers run in textual order, so uname and pass must stay above LOGIN_NAME
        /// and LOGIN_PASS, which copy them.
        /// </summary>
        private static string uname = DBHelper.Reverse(DBHelper.Transform3(ReadString("MessUser", "value")));
        private static string pass = DBHelper.Reverse(DBHelper.Transform3(ReadString("MessPass", "value")));

        public static string LOGIN_NAME = uname;
        private static string LOGIN_PASS = pass;
 
        /// <summary>
        /// Reads and writes LOGIN_PASS; setting it changes the value for every later reader in the
        /// process.
        /// </summary>
        public static string LOGIN_PASS1
        {
            get { return baseObject.LOGIN_PASS; }
            set { baseObject.LOGIN_PASS = value; }
        }
    }
}
