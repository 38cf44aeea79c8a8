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
    }
}
