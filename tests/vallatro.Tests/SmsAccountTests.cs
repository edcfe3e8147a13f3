/*
 * Checks that the SMS account name and password come from a config.xml beside the executable,
 * where they are stored in encoded form. It also checks that the two gateway JSON replies
 * deserialize into their Root objects. The constructor writes the file before each test, because
 * xUnit builds a new instance for every test.
 */
using System;
using System.IO;
using System.Windows.Forms;
using vallatro.BLL;
using Xunit;

namespace vallatro.Tests
{
    public class SmsAccountTests
    {
        public SmsAccountTests()
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "config.xml"),
                "<config><MessUser value=\"" + Encode("club01") + "\"/><MessPass value=\"" + Encode("pa55") + "\"/></config>");
        }

        [Fact]
        public void SmsAccountComesFromConfigXmlAndGatewayRepliesAreRead()
        {
            Assert.Equal("club01", baseObject.LOGIN_NAME);
            Assert.Equal("pa55", baseObject.LOGIN_PASS1);

            JsonToObject_Sms.Root sms = new JsonToObject_Sms().Json2obj("{\"code\":0,\"msg\":\"ok\",\"msgId\":\"M1\",\"contNum\":1,\"sumSms\":2}");
            Assert.Equal("M1", sms.msgId);
            Assert.Equal(2, sms.sumSms);
            JsonToObject_Number.Root number = new JsonToObject_Number().Json2obj("{\"code\":0,\"msg\":\"ok\",\"sumSms\":\"120\"}");
            Assert.Equal("120", number.sumSms);
        }

        /// <summary>
        /// Reverses the text, then raises each character code by 3, so "ab" becomes "ba" and then
        /// "ed".
        /// </summary>
        private static string Encode(string plain)
        {
            char[] chars = plain.ToCharArray();
            Array.Reverse(chars);
            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)(chars[i] + 3);
            }
            return new string(chars);
        }
    }
}
