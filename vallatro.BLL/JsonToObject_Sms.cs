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
            JsonToObject_Sms.Root m_Root = JsonConvert.DeserializeObject<JsonToObject_Sms.Root>(jsonstr);
            return m_Root;
        }
    }
    
}
