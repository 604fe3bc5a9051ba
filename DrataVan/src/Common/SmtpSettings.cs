namespace DrataVan.Common
{
    /// <summary>
    /// The SMTP server and login an e-mail is sent with.
    /// </summary>
    public class SmtpSettings
    {
        public const int DefaultSmtpPort = 25;

        public string Server { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
        public bool UseSSL { get; set; }
    }
}
