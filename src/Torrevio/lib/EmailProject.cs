/*
 * Holds one mailing project's inbound and outbound mail settings and sends a Mailing to its
 * recipients, reporting progress through events. sendMailing gathers recipients either from the
 * test address list or from tblContact rows above the mailing's lastIDSent. It raises
 * TotalEmailCountFound once, then sends one message per recipient with a client built by
 * createSmtpClient, raising SMTPStatusChanged after each. Progress is stored on the Mailing after
 * every non-test send, so a later run resumes after the last contact reached. CancelSend and the
 * send loop share a pending flag that is checked between messages, and EmailProjects loads one
 * EmailProject per tblProject row through DBHelper.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Collections.Generic;
using System.Text;
using MySqlConnector;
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
		/// <summary>
		/// Set for the whole of sendMailing and cleared in its finally block, so it also drops back
		/// after a cancel or an exception.
		/// </summary>
		private bool _isSendingInProgress = false;
		/// <summary>
		/// Raised by CancelSend and read before each recipient; sendMailing resets it at its start,
		/// so a cancel issued before a send begins has no effect on that send.
		/// </summary>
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
            EmailInformation.getMasterInformation("Cancel", "User requested cancel, cancelling...", 0);
            // A message already being sent still finishes; the loop stops before the next
            // recipient and reports how many went out.
            this._isSendingCancelPending = true;
        }

        /// <summary>
        /// send mailing
        /// </summary>
        /// <param name="currentMailing"></param>
		internal void sendMailing(Mailing currentMailing)
		{
			sendMailing(currentMailing, false);
		}

        /// <summary>
        /// send mailing to the project's contacts not yet sent to, or with isTestSend to its test emails
        /// </summary>
        internal void sendMailing(Mailing currentMailing, bool isTestSend)
        {
            _isSendingCancelPending = false;
            _isSendingInProgress = true;
            try
            {
                // contact id and address of each recipient; test emails have no contact id
                List<KeyValuePair<int, string>> recipients = new List<KeyValuePair<int, string>>();
                // Test recipients get contact id 0, and test sends skip the progress tracking and
                // done marking below.
                if (isTestSend)
                {
                    foreach (string email in TestEmailsList)
                        recipients.Add(new KeyValuePair<int, string>(0, email));
                }
                else
                {
                    // Only contacts with an id above lastIDSent are picked, in ascending id order,
                    // so the highest id sent is enough to resume: with lastIDSent 40 and contacts
                    // 38, 41 and 45, only 41 and 45 are sent.
                    DataTable contacts = DBHelper.GetDataTable(
                        "SELECT pkContact, strEmail FROM tblContact WHERE fkProject = @fkProject AND pkContact > @lastIDSent ORDER BY pkContact",
                        new MySqlParameter("@fkProject", projectID), new MySqlParameter("@lastIDSent", currentMailing.lastIDSent));
                    foreach (DataRow row in contacts.Rows)
                        recipients.Add(new KeyValuePair<int, string>((int)row["pkContact"], (string)row["strEmail"]));
                }

                // Raised once before any message goes out, carrying only the recipient count.
                EmailInformation found = new EmailInformation();
                found._totalEmails = recipients.Count;
                if (TotalEmailCountFound != null)
                    TotalEmailCountFound(this, found);

                // One client is reused for every message in the run.
                SmtpClient client = createSmtpClient();
                string txtBody = currentMailing.txtContent;
                string htmlBody = currentMailing.htmlContent;
                int emailsSent = 0;
                foreach (KeyValuePair<int, string> recipient in recipients)
                {
                    if (_isSendingCancelPending)
                    {
                        raiseSMTPStatusChanged(EmailInformation.getMasterInformation("Cancelled",
                            "Sending cancelled, " + emailsSent + " of " + recipients.Count + " emails sent", emailsSent), 0, recipients.Count);
                        return;
                    }
                    try
                    {
                        using (MailMessage message = new MailMessage(projectEmailAdress, recipient.Value))
                        {
                            message.Subject = currentMailing.Subject;
                            // With no text body the HTML becomes the body and is flagged as HTML;
                            // with both, the text is the main body and the HTML is added as an
                            // alternate view; with only text, no HTML part is added.
                            message.Body = txtBody == "" ? htmlBody : txtBody;
                            message.IsBodyHtml = txtBody == "";
                            if (txtBody != "" && htmlBody != "")
                                message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(htmlBody, Encoding.UTF8, "text/html"));
                            client.Send(message);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failing address is passed along with the exception to
                        // TorrevioException.ThrowTorrevioException.
                        TorrevioException.ThrowTorrevioException(ex, "Could not send to " + recipient.Value);
                    }
                    emailsSent++;
                    // After each real send the contact id is stored on the mailing, whose
                    // lastIDSent setter writes it to tblMailing, so progress up to this recipient
                    // is kept even if the run stops later.
                    if (!isTestSend)
                        setLastIDSent(currentMailing, recipient.Key);
                    raiseSMTPStatusChanged(EmailInformation.getMasterInformation("Sent", "Sent to " + recipient.Value, emailsSent),
                        recipient.Key, recipients.Count);
                }

                // Only a real send that gets through the whole list marks the mailing done;
                // setDone stamps the current time, which is then written together with bitDone.
                if (!isTestSend)
                {
                    currentMailing.setDone();
                    DBHelper.runQuery("UPDATE tblMailing SET bitDone = 1, dtmSent = @dtmSent WHERE pkMailing = @pkMailing",
                        new MySqlParameter("@dtmSent", currentMailing.dtmSent), new MySqlParameter("@pkMailing", currentMailing.newsletterID));
                }
            }
            finally
            {
                _isSendingInProgress = false;
            }
        }

        /// <summary>
        /// Stamps the recipient id and the total count onto the payload before raising; the cancel
        /// report passes 0 as recipient id, as do test sends.
        /// </summary>
        private void raiseSMTPStatusChanged(EmailInformation info, int recipientID, int totalEmails)
        {
            info._recipientID = recipientID;
            info._totalEmails = totalEmails;
            if (SMTPStatusChanged != null)
                SMTPStatusChanged(this, info);
        }

        /// <summary>
        /// A client that delivers as OutServerType says: through smtpSettings, through localhost, or into OutPickup.
        /// </summary>
        private SmtpClient createSmtpClient()
        {
            // LOCAL and any unlisted type keep this plain localhost client; the SMTP case replaces
            // it entirely with the project's server, port, SSL flag and credentials.
            SmtpClient client = new SmtpClient("localhost");
            switch (OutServerType)
            {
                case OutServerTypes.SMTP:
                    client = new SmtpClient(smtpSettings.ServerAdress, smtpSettings.ServerPort);
                    client.EnableSsl = smtpSettings.UseSSL;
                    client.Credentials = new NetworkCredential(smtpSettings.Username, smtpSettings.Password);
                    break;
                case OutServerTypes.PICKUP:
                    // Messages are written as files into the OutPickup directory instead of being
                    // transmitted.
                    client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    client.PickupDirectoryLocation = OutPickup;
                    break;
            }
            return client;
        }

        /// <summary>
        /// Stored as integers in tblProject and cast back in refreshProjects, so the numeric values
        /// must stay as they are.
        /// </summary>
        public enum InServerTypes : int
        {
            POP3 = 0,
        }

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
			if (this.SMTPStatusChanged != null)
				this.SMTPStatusChanged(sender, args);
		}

        private void setLastIDSent(Mailing currentMailing, int currentID)
        {
            // Only forwards an increase; the lastIDSent setter applies the same check and writes
            // each accepted value to the database.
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
        /// Loading happens in the constructor, so creating the list queries tblProject.
        /// </summary>
        public EmailProjects()
        {
            this.refreshProjects();
        }

        /// <summary>
        /// Reloads the list with one project per row of tblProject.
        /// </summary>
        public void refreshProjects()
        {
            // Cleared first so a refresh replaces the list rather than appending to it; each cast
            // below expects the column to hold exactly that type.
            this.Clear();
            foreach (DataRow row in DBHelper.GetDataTable("SELECT * FROM tblProject ORDER BY pkProject").Rows)
            {
                EmailProject proj = new EmailProject();
                proj.projectID = (int)row["pkProject"];
                proj.projectName = (string)row["strName"];
                proj.InServerAdress = (string)row["strInServerAdress"];
                proj.InServerPort = (int)row["intInServerPort"];
                proj.InUseSSL = (bool)row["bitInUseSSL"];
                proj.InUsername = (string)row["strInUsername"];
                proj.InPassword = (string)row["strInPassword"];
                proj.InLeaveCopyOnServer = (bool)row["bitInLeaveCopyOnServer"];
                // The integer is cast to the enum without a range check, so a number with no named
                // member becomes an unnamed enum value.
                proj.InServerType = (EmailProject.InServerTypes)(int)row["intInServerType"];
                proj.projectEmailAdress = (string)row["strProjectEmailAdress"];
                proj.testEmails = (string)row["strTestEmails"];
                proj.InSubscribeKeyword = (string)row["strInSubscribeKeyword"];
                proj.InRemoveKeywords = (string)row["strInRemoveKeywords"];
                proj.OutServerType = (EmailProject.OutServerTypes)(int)row["intOutServerType"];
                proj.OutPickup = (string)row["strOutPickup"];
                proj.smtpSettings = new SmtpSettings();
                proj.smtpSettings.ServerAdress = (string)row["strSmtpServerAdress"];
                proj.smtpSettings.ServerPort = (int)row["intSmtpServerPort"];
                proj.smtpSettings.UseSSL = (bool)row["bitSmtpUseSSL"];
                proj.smtpSettings.Username = (string)row["strSmtpUsername"];
                proj.smtpSettings.Password = (string)row["strSmtpPassword"];
                this.Add(proj);
            }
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
