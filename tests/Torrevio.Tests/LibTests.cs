/*
 * Tests that need no database. They check how TestEmailsList parses the semicolon list and how
 * TorrevioException builds its message. They also check how Mailing keeps its bodies as files
 * named var/<projectID>/<newsletterID>.html or .txt under the working directory, and how
 * isOnlyHTMLChanged tracks edits.
 */
using System;
using System.IO;
using Torrevio.lib;
using Xunit;

namespace Torrevio.Tests
{
    public class LibTests
    {
        [Fact]
        public void TestEmailsListSplitsTrimsAndSkipsEmptyEntries()
        {
            EmailProject project = new EmailProject();
            // Entries are split on semicolons and trimmed; the empty entry between ";;" and the
            // trailing blank entry are dropped.
            project.testEmails = " ann@example.org;; bob@example.org ; ";
            Assert.Equal(new[] { "ann@example.org", "bob@example.org" }, project.TestEmailsList);
        }

        [Fact]
        public void TorrevioExceptionJoinsItsMessages()
        {
            Exception ex = new Exception("outer", new Exception("inner"));
            // The message is the prefix, each message down the inner-exception chain, an empty
            // line and then the suffix, all joined by \n; a null prefix with an empty suffix
            // leaves only the exception's message.
            Assert.Equal("pre\nouter\ninner\n\nafter", TorrevioException.GetTorrevioException(ex, "pre", "after").Message);
            Assert.Equal("outer", TorrevioException.GetTorrevioException(new Exception("outer"), null, "").Message);
        }

        [Fact]
        public void MailingBodiesAreKeptInVarFiles()
        {
            Mailing mailing = new Mailing();
            mailing.projectID = 999001;
            mailing.newsletterID = 7;
            // Removes files left by an earlier run, so the reread below sees only what this test
            // wrote.
            File.Delete(mailing.htmlFilePath);
            File.Delete(mailing.txtFilePath);

            mailing.htmlContent = "<p>Hej</p>";
            Assert.True(mailing.isOnlyHTMLChanged);
            Assert.Equal("<p>Hej</p>", File.ReadAllText(Path.Combine(Directory.GetCurrentDirectory(), "var", "999001", "7.html")));

            Mailing reread = new Mailing();
            reread.projectID = 999001;
            reread.newsletterID = 7;
            Assert.Equal("<p>Hej</p>", reread.htmlContent);
            Assert.Equal("", reread.txtContent);
            reread.htmlContent = "<p>Hej</p>";
            // Writing the HTML that is already on file leaves isOnlyHTMLChanged false.
            Assert.False(reread.isOnlyHTMLChanged);
            reread.txtContent = "Hej";
            reread.htmlContent = "<p>Hej igen</p>";
            // Once the text body has changed, the flag stays false even after a new HTML body.
            Assert.False(reread.isOnlyHTMLChanged);
            Assert.Equal("Hej", File.ReadAllText(reread.txtFilePath));

            // The file paths follow projectID, so project 0 points at a file this test never
            // wrote, and htmlContent reads as empty.
            reread.projectID = 0;
            Assert.Equal("", reread.htmlContent);
        }
    }
}
