/*
 * End-to-end send tests with the PICKUP out-server type. Each message is written as a file into a
 * fresh temporary folder, and the tests read those files back. The helpers load the stored
 * project, create a mailing with both bodies, and join the picked-up files into one string. The
 * tests cover a full send, a test send, cancelling from the status event, and a failed delivery.
 * After each one they check the files and the stored progress columns.
 */
using System.Collections.Generic;
using System.IO;
using Torrevio.lib;
using Xunit;

namespace Torrevio.Tests
{
    public class SendingTests
    {
        private static EmailProject loadProject(int projectID)
        {
            EmailProjects projects = new EmailProjects();
            // getIndex and the indexer are used on the same EmailProjects instance, so the index
            // refers to that list.
            return projects[projects.getIndex(projectID)];
        }

        private static Mailing newMailing(int projectID)
        {
            Mailing mailing = Mailings.getMailingByID(TestData.insertMailing(projectID));
            // Setting both bodies writes them to the var files, so each sent message carries a
            // text part and an HTML part.
            mailing.txtContent = "Hello reader";
            mailing.htmlContent = "<p>Hello reader</p>";
            return mailing;
        }

        private static string pickedUp(string folder)
        {
            string all = "";
            // The files are read in whatever order the folder lists them, so the tests check the
            // joined text with Contains rather than one file at a time.
            foreach (string file in Directory.GetFiles(folder)) {
                all += File.ReadAllText(file);
            }
            return all;
        }

        [Fact]
        public void SendWritesAMessageForEachContactAndMarksTheMailingDone()
        {
            string pickup = TestData.newPickupFolder();
            int projectID = TestData.insertProject(EmailProject.OutServerTypes.PICKUP, pickup, "test@example.org");
            TestData.insertContact(projectID, "ann@example.org");
            int second = TestData.insertContact(projectID, "bob@example.org");
            Mailing mailing = newMailing(projectID);
            EmailProject project = loadProject(projectID);

            // Without the test flag, every contact of the project gets a message.
            project.sendMailing(mailing);

            Assert.Equal(2, Directory.GetFiles(pickup).Length);
            string messages = pickedUp(pickup);
            Assert.Contains("To: ann@example.org", messages);
            Assert.Contains("To: bob@example.org", messages);
            Assert.Contains("Subject: News for December", messages);
            Assert.Contains("Hello reader", messages);
            Assert.Contains("text/html", messages);
            Assert.Contains("<p>Hello reader</p>", messages);
            // lastIDSent ends at the second contact's key, the highest of the contacts inserted,
            // and the stored row matches it below.
            Assert.Equal(second, mailing.lastIDSent);
            Assert.True(mailing.isDone);
            // isSendingInProgress is false again once the send returns.
            Assert.False(project.isSendingInProgress);
            Mailing stored = mailing.reloadMeFromDB();
            Assert.Equal(second, stored.lastIDSent);
            Assert.True(stored.isDone);
        }

        [Fact]
        public void TestSendReachesTheTestEmailsAlone()
        {
            string pickup = TestData.newPickupFolder();
            int projectID = TestData.insertProject(EmailProject.OutServerTypes.PICKUP, pickup, "t1@example.org; t2@example.org");
            TestData.insertContact(projectID, "ann@example.org");
            Mailing mailing = newMailing(projectID);

            // With true, only the project's test emails get messages, here two from one list; the
            // contact gets none.
            loadProject(projectID).sendMailing(mailing, true);

            string messages = pickedUp(pickup);
            Assert.Equal(2, Directory.GetFiles(pickup).Length);
            Assert.Contains("To: t1@example.org", messages);
            Assert.Contains("To: t2@example.org", messages);
            Assert.DoesNotContain("ann@example.org", messages);
            Mailing stored = mailing.reloadMeFromDB();
            // A test send leaves the stored lastIDSent at 0 and isDone false.
            Assert.Equal(0, stored.lastIDSent);
            Assert.False(stored.isDone);
        }

        [Fact]
        public void CancelSendStopsAfterTheMessageUnderWay()
        {
            string pickup = TestData.newPickupFolder();
            int projectID = TestData.insertProject(EmailProject.OutServerTypes.PICKUP, pickup, "");
            int first = TestData.insertContact(projectID, "ann@example.org");
            TestData.insertContact(projectID, "bob@example.org");
            TestData.insertContact(projectID, "cy@example.org");
            Mailing mailing = newMailing(projectID);
            EmailProject project = loadProject(projectID);
            int totalFound = 0;
            List<EmailInformation> statuses = new List<EmailInformation>();
            project.TotalEmailCountFound += (sender, info) => totalFound = info._totalEmails;
            // Cancelling on the first status still lets the message under way finish, and one more
            // status, with _status "Cancelled" and a count of 1, follows.
            project.SMTPStatusChanged += (sender, info) => {
                statuses.Add(info);
                project.CancelSend();
            };

            project.sendMailing(mailing);

            // TotalEmailCountFound reports all three contacts even though only one message is
            // written.
            Assert.Equal(3, totalFound);
            Assert.Single(Directory.GetFiles(pickup));
            Assert.Equal(2, statuses.Count);
            Assert.Equal(first, statuses[0]._recipientID);
            Assert.Equal("Cancelled", statuses[1]._status);
            Assert.Equal(1, statuses[1]._emailsSent);
            Mailing stored = mailing.reloadMeFromDB();
            // The stored row records only the first contact as sent and the mailing as not done.
            Assert.Equal(first, stored.lastIDSent);
            Assert.False(stored.isDone);
        }

        [Fact]
        public void AFailedDeliveryStopsTheSendAndKeepsWhatWasSent()
        {
            string pickup = TestData.newPickupFolder();
            int projectID = TestData.insertProject(EmailProject.OutServerTypes.PICKUP, pickup, "");
            int first = TestData.insertContact(projectID, "ann@example.org");
            // This address can't be delivered, so the send fails on the second contact.
            TestData.insertContact(projectID, "not an address");
            Mailing mailing = newMailing(projectID);
            EmailProject project = loadProject(projectID);

            // The failure comes out as a TorrevioException whose message names the bad address;
            // isSendingInProgress is reset, and the first contact's progress stays stored.
            TorrevioException ex = Assert.Throws<TorrevioException>(() => project.sendMailing(mailing));

            Assert.Contains("not an address", ex.Message);
            Assert.False(project.isSendingInProgress);
            Mailing stored = mailing.reloadMeFromDB();
            Assert.Equal(first, stored.lastIDSent);
            Assert.False(stored.isDone);
        }
    }
}
