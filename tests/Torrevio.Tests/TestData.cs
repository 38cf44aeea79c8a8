/*
 * Inserts test rows through DBHelper and returns each new key by reading the table's highest
 * primary key right after the insert. Project rows get fixed literal values except the out-server
 * type, the pickup path and the test emails. Mailings get a fixed name and subject.
 * newPickupFolder creates an empty, uniquely named folder under the system temp path.
 */
using System;
using System.IO;
using MySqlConnector;
using Torrevio.lib;
using Xunit;

// The database tests find their rows by MAX(pk), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torrevio.Tests
{
    /// <summary>
    /// Puts projects, contacts and mailings in the schema's tables and returns their ids.
    /// </summary>
    static class TestData
    {
        /// <summary>
        /// The enum goes into intOutServerType as its int value; DatabaseTests compares all the
        /// other literals field by field.
        /// </summary>
        public static int insertProject(EmailProject.OutServerTypes outServerType, string outPickup, string testEmails)
        {
            DBHelper.runQuery("INSERT INTO tblProject (strName, strInServerAdress, intInServerPort, bitInUseSSL, strInUsername, strInPassword, " +
                "bitInLeaveCopyOnServer, strProjectEmailAdress, strTestEmails, strInSubscribeKeyword, strInRemoveKeywords, intOutServerType, " +
                "strOutPickup, strSmtpServerAdress, intSmtpServerPort, bitSmtpUseSSL, strSmtpUsername, strSmtpPassword) " +
                "VALUES ('Test project', 'pop.example.org', 995, 1, 'popuser', 'poppass', 1, 'news@example.org', @testEmails, 'subscribe', " +
                "'remove;stop', @outServerType, @outPickup, 'smtp.example.org', 587, 1, 'smtpuser', 'smtppass')",
                new MySqlParameter("@testEmails", testEmails), new MySqlParameter("@outServerType", (int)outServerType),
                new MySqlParameter("@outPickup", outPickup));
            // MAX(pkProject) is the row just inserted only if no other insert runs between the two
            // queries.
            return Convert.ToInt32(DBHelper.getSingleResult("SELECT MAX(pkProject) FROM tblProject"));
        }

        public static int insertContact(int projectID, string email)
        {
            DBHelper.runQuery("INSERT INTO tblContact (fkProject, strEmail) VALUES (@fkProject, @strEmail)",
                new MySqlParameter("@fkProject", projectID), new MySqlParameter("@strEmail", email));
            // Keys grow with each insert, so a project's contacts come back in the order they were
            // inserted, which the send tests use to predict lastIDSent.
            return Convert.ToInt32(DBHelper.getSingleResult("SELECT MAX(pkContact) FROM tblContact"));
        }

        public static int insertMailing(int projectID)
        {
            // Every mailing gets the same name and subject; the send tests look for that subject
            // in the picked-up messages.
            DBHelper.runQuery("INSERT INTO tblMailing (fkProject, strName, strSubject) VALUES (@fkProject, 'December', 'News for December')",
                new MySqlParameter("@fkProject", projectID));
            return Convert.ToInt32(DBHelper.getSingleResult("SELECT MAX(pkMailing) FROM tblMailing"));
        }

        public static string newPickupFolder()
        {
            // A new GUID in each folder name keeps one test's files out of another's, so file
            // counts see only that test's messages.
            string folder = Path.Combine(Path.GetTempPath(), "torrevio-pickup-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
