namespace Lansazo.WcfService
{
    /// <summary>
    /// One FTP server of a licence: site, user and password, as Ftp reads them from its
    /// comma-separated lists and hands them to new Ftp(User, Password, Host).
    /// </summary>
    public class FtpData
    {
        public FtpData(string host, string user, string password)
        {
            this.Host = host;
            this.User = user;
            this.Password = password;
        }

        public string Host { get; set; }

        public string User { get; set; }

        public string Password { get; set; }
    }
}
