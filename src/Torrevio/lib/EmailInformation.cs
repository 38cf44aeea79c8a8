using System;

namespace Torrevio.lib
	
{
    /// <summary>
    /// One payload type carries status, counts and log text for all sending and download events;
    /// unused fields stay at their defaults.
    /// </summary>
    public class EmailInformation : EventArgs
    {
        public int _totalEmails;
        public string _SMTPuniqueName;
        public string _status;                  
        public string _logEntry;                
        public int _emailsSent;
        public int _recipientID;

        /// <summary>
        /// A new payload carrying a status, a log entry and the count of emails sent so far.
        /// </summary>
        public static EmailInformation getMasterInformation(string status, string logEntry, int emailsSent)
        {
            EmailInformation info = new EmailInformation();
            info._status = status;
            info._logEntry = logEntry;
            info._emailsSent = emailsSent;
            return info;
        }
    }
}
