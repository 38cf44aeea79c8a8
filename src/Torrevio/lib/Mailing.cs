/*
 * Represents one newsletter mailing: its row in tblMailing, its sending progress, and its text and
 * HTML bodies, which are kept as files under the working directory rather than in the database.
 * Mailings.getMailingByID builds an instance from the row. The lastIDSent property writes each
 * increase straight back to tblMailing, which is how per-recipient progress from a send survives a
 * stop.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySqlConnector;
using Torrevio.lib;
using NetStubs.attributes;

namespace Torrevio.lib
{
    public class Mailing
    {
        public int projectID;
        public int newsletterID;
        private int _lastIDSent;
        private string _strName;
        private string _subject;
        private bool _isDone;
        private DateTime _dtmSent;
        private bool _isHTMLChanged = false;
        private bool _isTXTChanged = false;
        private int initialID;
        private bool initialFlag;
        private DateTime initialDate;
        private int initialCount;
        private Mailing sourceMailing;

        public int lastIDSent
        {
            get { return _lastIDSent; }
            // Only ever rises: a lower or equal value is ignored without touching the database.
            // When an instance is loaded from its row, the stored value is written back once if it
            // is above zero.
            set
            {
                if (value > _lastIDSent)
                {
					_lastIDSent = value;
					// UPDATE database
					String cmdUpdate = "UPDATE tblMailing SET fkLastContactIDSent = {0} WHERE pkMailing = {1}";
					cmdUpdate = String.Format(cmdUpdate, _lastIDSent, newsletterID);
					DBHelper.runQuery(cmdUpdate);
				}
            }
		}

        public string strName { get { return this._strName; } set { this._strName = value; } }
        public string Subject { get { return this._subject; } set { this._subject = value; } }
        public bool isDone { get { return _isDone; } }
        public DateTime dtmSent { get { return _dtmSent; } set { this._dtmSent = value; } }

        /// <summary>
        /// Stamps the current time; getMailingByID then overwrites it with the stored dtmSent.
        /// </summary>
        public void setDone()
        {
            _dtmSent = DateTime.Now;
            _isDone = true;
        }

        [Encrypt]
        public bool isOnlyHTMLChanged { get { 
            // True only when this instance has written a new HTML file but no new text file.
            if (_isHTMLChanged && !_isTXTChanged) {
                return true;
            } 
            return false;
        } }

        [Encrypt]
        public string htmlContent
        {
            get
            {
                // Without a project id the body reads as empty; a missing file also reads as
                // empty.
                if (projectID == 0) {
                    return "";
                }
                if (File.Exists(htmlFilePath)) {
                    return File.ReadAllText(htmlFilePath, Encoding.UTF8);
                }
                return "";
            }
            set
            {
                // Writing the current content again does nothing, so the change flag is set only
                // by a real difference.
                if (htmlContent.Equals(value)) {
                    return;
                }
                _isHTMLChanged = true;
                ensurePathExists(baseFilePath);
                File.WriteAllText(htmlFilePath, value, Encoding.UTF8);
            }
        }

        [Encrypt]
        public string txtContent
        {
            get
            {
                if (projectID == 0) {
                    return "";
                }
                if (File.Exists(txtFilePath)) {
                    return File.ReadAllText(txtFilePath, Encoding.UTF8);
                }
                return "";
            }
            set
            {
                if (txtContent.Equals(value)) {
                    return;
                }
                _isTXTChanged = true;
                ensurePathExists(baseFilePath);
                File.WriteAllText(txtFilePath, value, Encoding.UTF8);
            }
        }

        /// <summary>
        /// For projectID 3 and newsletterID 12 the bodies are &lt;working
        /// directory&gt;\var\3\12.html and 12.txt, and the folder depends on the current directory
        /// at the moment of each call.
        /// </summary>
        public string htmlFilePath { get { return baseFilePath + newsletterID + ".html"; } }
        public string txtFilePath { get { return baseFilePath + newsletterID + ".txt"; } }
        public string baseFilePath { get { return Directory.GetCurrentDirectory() + "\\var\\" + projectID + "\\"; } }

        private void ensurePathExists(string path)
        {
            if (!Directory.Exists(path)) {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Returns a fresh instance from the database, or null if the row is gone; this instance is
        /// left unchanged.
        /// </summary>
        public Mailing reloadMeFromDB()
        {
            return Mailings.getMailingByID(this.newsletterID);
        }
    }

    class Mailings : List<Mailing>
    {
        /// <summary>
        /// A new Mailing from its row in tblMailing, or null when there is no such row.
        /// </summary>
        public static Mailing getMailingByID(int id)
        {
            DataRow row = DBHelper.GetDataRow("SELECT * FROM tblMailing WHERE pkMailing = @pkMailing", new MySqlParameter("@pkMailing", id));
            if (row == null) {
                return null;
            }
            Mailing mailing = new Mailing();
            mailing.newsletterID = id;
            mailing.projectID = (int)row["fkProject"];
            mailing.strName = (string)row["strName"];
            mailing.Subject = (string)row["strSubject"];
            mailing.lastIDSent = (int)row["fkLastContactIDSent"];
            // setDone stamps the current time, so the stored send time is applied after it.
            if ((bool)row["bitDone"]) {
                mailing.setDone();
                mailing.dtmSent = (DateTime)row["dtmSent"];
            }
            return mailing;
        }
    }
}
