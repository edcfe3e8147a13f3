/*
 * Json.NET maps a JSON reply onto Root's code, msg and sumSms properties; here sumSms is read as a
 * string.
 */
using Newtonsoft.Json;

namespace vallatro.BLL
{
    public class JsonToObject_Number
    {
        public class Root
        {
            public int code
            {
                get;
                set;
            }

            public string msg
            {
                get;
                set;
            }

            public string sumSms { get; set; }
        }

        public Root Json2obj(string jsonstr)
        {
            return JsonConvert.DeserializeObject<Root>(jsonstr);
        }
    }
    
}
