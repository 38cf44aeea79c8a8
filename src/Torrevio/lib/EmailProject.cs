using System;
using System.Net.Mail;
using System.Collections.Generic;
using MailRelease;
using NetStubs.attributes;
using OpenPOP;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using MIMEParser;  

namespace Torrevio.lib
{
    public partial class EmailProject
	{
		private int _projectID;
		
		// fields
		public SmtpSettings smtpSettings;
		private bool _isSendingInProgress = false;
		private bool _isSendingCancelPending = false;
		
		// properties
		public int projectID { get { return _projectID; } set { _projectID = value; } }
		public string projectName;
		public string InServerAdress;
		public int InServerPort;
		public bool InUseSSL;
		public string InUsername;
		public string InPassword;
		public bool InLeaveCopyOnServer;
		public InServerTypes InServerType;
		public string projectEmailAdress;
		private string _testEmails;
		public string InSubscribeKeyword;
		public string InRemoveKeywords;
		public OutServerTypes OutServerType;
		public string OutPickup;
		public bool isSendingInProgress { get { return _isSendingInProgress; } }
		public string testEmails { get { return this._testEmails; } set { this._testEmails = value; } }

		/// <summary>
		/// Helper method which raises an event, but only if someone is listening.
		/// </summary>
		/// <param name="handler">Event to be raise</param>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event content</param>
		private static void RaiseEvent(EventHandler handler, Object sender, EventArgs e)
		{
			// Tjekker for om der er nogen som har regesteret
			// sig som listeners til at modtage eventet
			if (handler != null)
				// Musserer eventet fra denne instans af classen
				// Sender - Det objekt som er afsender af eventet
				handler(sender, e);
		}

		/// <summary>
		/// get array of Testemails
		/// </summary>
		[Encrypt]
		public List<string> TestEmailsList
		{
			get
			{
				List<string> li = new List<string>();
				string[] emailsArr = this._testEmails.Split(new char[] { ';' });

				foreach (string email in emailsArr){
					string trimedEmail = email.Trim();
					if (!string.IsNullOrEmpty(trimedEmail)) {
						li.Add(trimedEmail);
					}
				}
				return li;
			}
		}

		/// <summary>
		/// cancels an ongoing send
		/// </summary>
        public void CancelSend()
        {
            // Only raises a flag; the running send is expected to check _isSendingCancelPending
            // and stop on its own, so cancelling does not interrupt a message already in progress.
            EmailInformation.getMasterInformation("Cancel", "User requested cancel, cancelling...", 0);
            this._isSendingCancelPending = true;
        }

        /// <summary>
        /// send mailing
        /// </summary>
        /// <param name="currentMailing"></param>
		internal void sendMailing(Mailing currentMailing)
		{
			// Overload that sends the mailing with the second flag off.
			sendMailing(currentMailing, false);
		}

        /// <summary>
        /// Stored as int, so existing values must keep their numbers when members are added.
        /// </summary>
        public enum InServerTypes : int
        {
            POP3 = 0,
        }

        /// <summary>
        /// Values are persisted as int; reordering or renumbering would change the meaning of saved
        /// projects.
        /// </summary>
        public enum OutServerTypes : int
        {
            SMTP = 0,
            LOCAL = 1,
            PICKUP = 2,
        }

        private bool _isDownloadCancelPending = false;

		/// <summary>
		/// SMTPStatusChanged Eventhandler
		/// </summary>
        public delegate void SMTPStatusChangedEventHandler(Object sender, EmailInformation args);
        public event SMTPStatusChangedEventHandler SMTPStatusChanged;

		/// <summary>
		/// TotalEmailCountFound EventHandler
		/// </summary>
        public delegate void TotalEmailCountFoundEventHandler(Object sender, EmailInformation args);
        public event TotalEmailCountFoundEventHandler TotalEmailCountFound;

		/**
		 *  Er kun ment som reciever for at få event
		 */
		public void EventResender(Object sender, EmailInformation args)
		{
			// Throws NullReferenceException when nobody has subscribed to SMTPStatusChanged,
			// unlike RaiseEvent which checks first.
			this.SMTPStatusChanged(sender, args);
		}

        /// <summary>
        /// Only moves the marker forward, so a lower or repeated ID never rewinds progress.
        /// </summary>
        private void setLastIDSent(Mailing currentMailing, int currentID)
        {
            if (currentMailing.lastIDSent < currentID)
            {
                currentMailing.lastIDSent = currentID;
            }
        }

        internal List<myInMessage> Messages = new List<myInMessage>();
	}

	
	
    public partial class EmailProjects : List<EmailProject>
    {
        /// <summary>
        /// Loads every project as soon as the list is constructed.
        /// </summary>
        public EmailProjects()
        {
            this.refreshProjects();
        }

        /**  
         * Helper funktion to return the index where a project lies
         */
        public int getIndex(int projectID)
        {
            //Lambda ftw
            return this.FindIndex(proj => proj.projectID == projectID);
        }
    }
}
