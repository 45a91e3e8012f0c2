// Stand-in for the SMS gateway's SOAP client (the service reference ServiceReference1), a plain
// one: the gateway can't be had, so SendSMS sends nothing. Each message goes as one line into
// sms-outbox.txt in the temp folder (time, sender, receivers, user, text), where a run can see
// what would have been sent.
using System;
using System.IO;

namespace ClientChat.ServiceReference1
{
    /// <summary>The gateway's client: SendSMS(from, to[], text, x, user, password).</summary>
    public class smsserverPortTypeClient
    {
        public static readonly string Outbox = Path.Combine(Path.GetTempPath(), "sms-outbox.txt");

        public void SendSMS(string from, string[] to, string text, string x, string user, string pass)
        {
            File.AppendAllText(Outbox, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + from + "\t" +
                string.Join(",", to) + "\t" + user + "\t" + text.Replace('\n', ' ') + Environment.NewLine);
        }
    }
}
