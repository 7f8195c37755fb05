using System;

namespace GALNELIO
{
    /// <summary>
    /// Sends the e-mail of one event row of MailSetup.
    /// </summary>
    public class EMAILS
    {
        public bool SEND_EMAIL(int row, bool test)
        {
            return false;
        }
    }
}
