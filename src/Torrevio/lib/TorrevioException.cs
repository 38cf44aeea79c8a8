/*
 * Builds an exception whose message joins an optional lead-in line, a wrapped exception's message
 * with its inner message, and an optional trailing paragraph, then shows it in an error dialog
 * owned by a form. Every Throw overload funnels into GetTorrevioException, and Show moves itself
 * onto the owner's UI thread before displaying.
 */
namespace Torrevio.lib {
    using System;
    using System.Windows.Forms;

    internal class TorrevioException : Exception {
        private ShowSafe ShowDelegate;

        public TorrevioException(string message)
            : base(message) {

        }

        public static void ThrowTorrevioException(Exception ex) {
            ThrowTorrevioException(ex, null);
        }

        public static void ThrowTorrevioException(string message) {
            ThrowTorrevioException(null, message);
        }

        public static void ThrowTorrevioException(Exception ex, string preMessage) {
            ThrowTorrevioException(ex, preMessage, null);
        }

        /// <summary>
        /// Always throws and never returns normally.
        /// </summary>
        public static void ThrowTorrevioException(Exception ex, string preMessage, string afterMessage) {
            throw GetTorrevioException(ex, preMessage, afterMessage);
        }

        public static TorrevioException GetTorrevioException(Exception ex, string preMessage, string afterMessage) {
            // A non-empty prefix gets one newline, while null or empty becomes "".
            preMessage = String.IsNullOrEmpty(preMessage) ? "" : preMessage + "\n";
            string exceptionMessage = "";
            if (ex != null) {
                exceptionMessage = ex.Message;
                // Only one level of inner exception is added.
                if (ex.InnerException != null) {
                    exceptionMessage += "\n" + ex.InnerException.Message;
                }
            }
            // Example: pre "Load failed", ex "Bad file", after "Retry" gives "Load failed\nBad
            // file\n\nRetry".
            afterMessage = String.IsNullOrEmpty(afterMessage) ? "" : "\n\n" + afterMessage;
            string finalMessage = preMessage + exceptionMessage + afterMessage;
            return new TorrevioException(finalMessage);
        }

        public void Show(Form owner) {
            Show(owner, null);
        }

        public void Show(Form owner, string preMessage) {
            // From a worker thread it re-enters through owner.Invoke, so the second call takes the
            // else branch on the UI thread.
            if (owner.InvokeRequired) {
                ShowDelegate = new ShowSafe(Show);
                owner.Invoke(ShowDelegate, new object[] { owner, preMessage });
            } else {
                preMessage = String.IsNullOrEmpty(preMessage) ? "" : preMessage + "\n";
                string mess = preMessage + this.Message;

                MessageBox.Show(owner, mess, "Error in application", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private delegate void ShowSafe(Form owner, string preMessage);
    }
}
