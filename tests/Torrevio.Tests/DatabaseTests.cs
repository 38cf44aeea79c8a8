/*
 * Integration tests run against the MySQL schema through DBHelper, using rows that TestData
 * inserts. One test checks that EmailProjects maps every project column onto its field or onto
 * smtpSettings. The others check that Mailings and reloadMeFromDB read the stored mailing row, and
 * that the lastIDSent setter keeps the highest value and stores it.
 */
using System;
using MySqlConnector;
using Torrevio.lib;
using Xunit;

namespace Torrevio.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void EmailProjectsLoadsAStoredProjectWithItsFields()
        {
            // Only the out-server type, the pickup path and the test emails vary here; every other
            // expected value below is a fixed literal that insertProject writes.
            int projectID = TestData.insertProject(EmailProject.OutServerTypes.PICKUP, "/tmp/pickup", "test@example.org");

            EmailProjects projects = new EmailProjects();
            EmailProject project = projects[projects.getIndex(projectID)];

            Assert.Equal("Test project", project.projectName);
            Assert.Equal("pop.example.org", project.InServerAdress);
            Assert.Equal(995, project.InServerPort);
            Assert.True(project.InUseSSL);
            Assert.Equal("popuser", project.InUsername);
            Assert.Equal("poppass", project.InPassword);
            Assert.True(project.InLeaveCopyOnServer);
            Assert.Equal(EmailProject.InServerTypes.POP3, project.InServerType);
            Assert.Equal("news@example.org", project.projectEmailAdress);
            Assert.Equal("test@example.org", project.testEmails);
            Assert.Equal("subscribe", project.InSubscribeKeyword);
            Assert.Equal("remove;stop", project.InRemoveKeywords);
            Assert.Equal(EmailProject.OutServerTypes.PICKUP, project.OutServerType);
            Assert.Equal("/tmp/pickup", project.OutPickup);
            Assert.Equal("smtp.example.org", project.smtpSettings.ServerAdress);
            Assert.Equal(587, project.smtpSettings.ServerPort);
            Assert.True(project.smtpSettings.UseSSL);
            Assert.Equal("smtpuser", project.smtpSettings.Username);
            Assert.Equal("smtppass", project.smtpSettings.Password);
            // getIndex gives -1 for an id with no loaded project, and projectID + 1 has none
            // because insertProject just took the highest key.
            Assert.Equal(-1, projects.getIndex(projectID + 1));
        }

        [Fact]
        public void GetMailingByIDAndReloadReadTheStoredMailing()
        {
            int mailingID = TestData.insertMailing(TestData.insertProject(EmailProject.OutServerTypes.LOCAL, "", ""));
            Mailing mailing = Mailings.getMailingByID(mailingID);
            Assert.Equal("December", mailing.strName);
            Assert.Equal("News for December", mailing.Subject);
            Assert.Equal(0, mailing.lastIDSent);
            Assert.False(mailing.isDone);

            DateTime sent = new DateTime(2026, 12, 1, 9, 30, 0);
            // Changes the row directly, leaving the loaded object alone, so the reloaded values
            // can be told apart from the old ones.
            DBHelper.runQuery("UPDATE tblMailing SET fkLastContactIDSent = 12, bitDone = 1, dtmSent = @dtmSent WHERE pkMailing = @pkMailing",
                new MySqlParameter("@dtmSent", sent), new MySqlParameter("@pkMailing", mailingID));
            Mailing reloaded = mailing.reloadMeFromDB();

            // reloadMeFromDB returns a new Mailing and leaves the old one unchanged, as the isDone
            // check on the old object below confirms.
            Assert.NotSame(mailing, reloaded);
            Assert.Equal(mailing.projectID, reloaded.projectID);
            Assert.Equal(mailingID, reloaded.newsletterID);
            Assert.Equal(12, reloaded.lastIDSent);
            Assert.True(reloaded.isDone);
            Assert.Equal(sent, reloaded.dtmSent);
            Assert.False(mailing.isDone);
            // A mailing id with no row gives null rather than an exception.
            Assert.Null(Mailings.getMailingByID(int.MaxValue));
        }

        [Fact]
        public void LastIDSentOnlyMovesForwardAndIsSaved()
        {
            int mailingID = TestData.insertMailing(TestData.insertProject(EmailProject.OutServerTypes.LOCAL, "", ""));
            Mailing mailing = Mailings.getMailingByID(mailingID);

            // Setting 3 after 5 is ignored: the property still reads 5, and fkLastContactIDSent in
            // the row also holds 5.
            mailing.lastIDSent = 5;
            mailing.lastIDSent = 3;

            Assert.Equal(5, mailing.lastIDSent);
            Assert.Equal(5, Convert.ToInt32(DBHelper.getSingleResult("SELECT fkLastContactIDSent FROM tblMailing WHERE pkMailing = @pkMailing",
                new MySqlParameter("@pkMailing", mailingID))));
        }
    }
}
