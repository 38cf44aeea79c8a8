/*
 * Loads the mailing whose id is the first argument and finds its project, then sends the mailing
 * and reports progress on the console. Exit codes are 2 for bad usage, 1 for a missing mailing or
 * any exception, and 0 after sending. The event handlers and the Ctrl+C hook are attached before
 * sendMailing starts, so they see the whole send.
 */
using System;
using Torrevio.lib;

namespace Torrevio
{
    static class Program
    {
        /// <summary>
        /// Torrevio.exe &lt;mailingID&gt; [test]: sends the mailing, or with test sends it to the project's test emails.
        /// </summary>
        static int Main(string[] args)
        {
            int mailingID;
            // Exit code 2 covers a missing argument and a first argument that isn't an integer,
            // such as "abc".
            if (args.Length < 1 || !int.TryParse(args[0], out mailingID)) {
                Console.Error.WriteLine("Usage: Torrevio.exe <mailingID> [test]");
                return 2;
            }
            try {
                Mailing mailing = Mailings.getMailingByID(mailingID);
                if (mailing == null) {
                    Console.Error.WriteLine("No mailing with id " + mailingID);
                    return 1;
                }
                EmailProjects projects = new EmailProjects();
                EmailProject project = projects[projects.getIndex(mailing.projectID)];
                project.TotalEmailCountFound += (sender, info) => Console.WriteLine(info._totalEmails + " emails found");
                project.SMTPStatusChanged += (sender, info) => Console.WriteLine(info._emailsSent + ": " + info._logEntry);
                // Setting e.Cancel keeps the process running after Ctrl+C, so CancelSend can stop
                // the send and Main can still return an exit code.
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; project.CancelSend(); };
                // Only the exact word "test" as the second argument makes a test send; any other
                // word sends to the contacts.
                project.sendMailing(mailing, args.Length > 1 && args[1] == "test");
                return 0;
            } catch (Exception ex) {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
