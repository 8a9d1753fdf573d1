using System.Configuration;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Configured values of the outside e-mail utilities API that Common.AuditEmails.PasswordReset.cs
    /// (SendEmailPasswordReset_V2) posts to: its base address (the operation name, e.g.
    /// "reset-password", is appended to it) and the key sent with each request. Both are
    /// appSettings of the host's config file; no file gives their values.
    /// </summary>
    public static class GlobalData
    {
        /// <summary>Base address of the e-mail utilities API, ending in '/' (appSettings "API_ENDPOINT_EMAIL_UTILITIES").</summary>
        public static string API_ENDPOINT_EMAIL_UTILITIES
        {
            get { return ConfigurationManager.AppSettings["API_ENDPOINT_EMAIL_UTILITIES"] ?? string.Empty; }
        }

        /// <summary>Key the e-mail utilities API expects in each request (appSettings "API_KEY").</summary>
        public static string API_KEY
        {
            get { return ConfigurationManager.AppSettings["API_KEY"] ?? string.Empty; }
        }
    }
}
