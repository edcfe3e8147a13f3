/*
 * Holds one error-log record as a serializable data object. The record has a numeric key, the time
 * it was added, the error code, message, source and stack trace, a shop text and three spare text
 * columns. Every member is a plain property over a private field with no validation, so whatever a
 * caller assigns is returned unchanged. String fields start as string.Empty and the key as 0, so a
 * freshly built record reads back empty text, not null, until something sets it.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Exce_log 的摘要说明。
    /// </summary>
    [System.Serializable]
    public class Exce_log
    {
        /// <summary>
        /// The key is 0 on a new instance; nothing in the class assigns or increments it, so it
        /// stays 0 until a caller sets it.
        /// </summary>
        private int eId;
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned, so a MinValue timestamp means the
        /// property was not set rather than a real logging time.
        /// </summary>
        private System.DateTime err_addTime;
        /// <summary>
        /// Each text field starts as string.Empty, but assigning null through its property stores
        /// null, because every setter passes the value straight through.
        /// </summary>
        private string errorCode = string.Empty;
        private string errorMsg = string.Empty;
        private string errorSource = string.Empty;
        private string errorStackTrace = string.Empty;
        private string err_Shop = string.Empty;
        private string err_text = string.Empty;
        private string err_text1 = string.Empty;
        private string err_text2 = string.Empty;

        /// <summary>
        /// The constructor does nothing, so all starting values come from the field initializers
        /// above.
        /// </summary>
        public Exce_log()
        {

        }

        #region basic
        /// <summary>
        /// 主键
        /// </summary>
        public int EId
        {
            get
            {
                return eId;
            }
            set
            {
                eId = value;
            }
        }
        /// <summary>
        /// 错误码
        /// </summary>
        public string ErrorCode
        {
            get
            {
                return errorCode;
            }
            set
            {
                errorCode = value;
            }
        }
        /// <summary>
        /// 错误提示信息
        /// </summary>
        public string ErrorMsg
        {
            get
            {
                return errorMsg;
            }
            set
            {
                errorMsg = value;
            }
        }
        /// <summary>
        /// 错误源
        /// </summary>
        public string ErrorSource
        {
            get
            {
                return errorSource;
            }
            set
            {
                errorSource = value;
            }
        }
        /// <summary>
        /// 堆栈信息
        /// </summary>
        public string ErrorStackTrace
        {
            get
            {
                return errorStackTrace;
            }
            set
            {
                errorStackTrace = value;
            }
        }
        /// <summary>
        /// 用户店铺ID[文本串储存:每个关键用几个|分隔,以|结尾 示例 门店 1]
        /// </summary>
        public string Err_Shop
        {
            get
            {
                return err_Shop;
            }
            // The setter stores the text as given; the pipe-separated layout described above is
            // neither built nor checked here, so callers must format and parse it themselves.
            set
            {
                err_Shop = value;
            }
        }
        /// <summary>
        /// 备用字段[文本串储存:每个字段用几个,增加索引优化]
        /// </summary>
        public string Err_text
        {
            get
            {
                return err_text;
            }
            set
            {
                err_text = value;
            }
        }
        /// <summary>
        /// 备用字段1[一般储存为:操作][储存方式与Err_text:一样匹配索引]
        /// </summary>
        public string Err_text1
        {
            get
            {
                return err_text1;
            }
            set
            {
                err_text1 = value;
            }
        }
        /// <summary>
        /// 备用字段2[一般储存为:模块][储存方式与Err_text:一样匹配索引]
        /// </summary>
        public string Err_text2
        {
            get
            {
                return err_text2;
            }
            set
            {
                err_text2 = value;
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        public System.DateTime Err_addTime
        {
            get
            {
                return err_addTime;
            }
            set
            {
                err_addTime = value;
            }
        }
        #endregion
    }
}
