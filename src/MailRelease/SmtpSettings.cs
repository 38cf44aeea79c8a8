namespace MailRelease
{
    /// <summary>
    /// The project's outgoing SMTP server, used when OutServerType is SMTP.
    /// </summary>
    public class SmtpSettings
    {
        public string ServerAdress;
        public int ServerPort;
        public bool UseSSL;
        public string Username;
        public string Password;
    }
}
