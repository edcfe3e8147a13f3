/*
 * Json.NET maps a JSON reply onto Root; here sumSms and contNum are ints, and members absent from
 * the JSON keep their defaults, 0 or null.
 */
using Newtonsoft.Json;

namespace vallatro.BLL
{
    public class JsonToObject_Sms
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

            public string msgId { get; set; }
            public int contNum { get; set; }
            public int sumSms { get; set; }
        }

        public Root Json2obj(string jsonstr)
        {
            return JsonConvert.DeserializeObject<Root>(jsonstr);
        }
    }
    
}
