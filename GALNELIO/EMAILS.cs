using System;
using System.Net;
using System.Net.Mail;

namespace GALNELIO
{
    /// <summary>
    /// One event row of MailSetup: the event, whether it is sent, and its message.
    /// </summary>
    public class MAIL_EVENT
    {
        public string EVENT = "";
        public bool ACTIVE;
        public string TO = "";
        public string CC = "";
        public string SUBJECT = "";
        public string BODY = "";
    }

    /// <summary>
    /// The mail settings of MailSetup, serialized to PARMS\MAIL.SETUP, and the sending of one
    /// event row of them.
    /// </summary>
    public class EMAILS
    {
        public bool ENABLED;
        public string SMTP = "";
        public string PORT = "";
        public bool SSL;
        public string TIMEOUT = "";
        public string FROM = "";
        public string FROM_NAME = "";
        public bool SAVE_PASSWORD;
        public string PASSWORD = "";
        public MAIL_EVENT[] EVENTS = new MAIL_EVENT[0];

        /// <summary>
        /// Sends the message of EVENTS[row] through the SMTP server of the settings; false when it
        /// could not be sent. Outside a test only an enabled row of enabled notifications is sent.
        /// </summary>
        public bool SEND_EMAIL(int row, bool test)
        {
            if (!test && !(ENABLED && EVENTS[row].ACTIVE)) return false;
            try
            {
                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(FROM, FROM_NAME);
                    message.To.Add(EVENTS[row].TO);
                    if (EVENTS[row].CC != "") message.CC.Add(EVENTS[row].CC);
                    message.Subject = EVENTS[row].SUBJECT;
                    message.Body = EVENTS[row].BODY;
                    SmtpClient client = new SmtpClient(SMTP, int.Parse(PORT));
                    client.EnableSsl = SSL;
                    client.Timeout = int.Parse(TIMEOUT);
                    // The password is the sender's; without one the server is asked for no login.
                    if (PASSWORD != "") client.Credentials = new NetworkCredential(FROM, PASSWORD);
                    client.Send(message);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
