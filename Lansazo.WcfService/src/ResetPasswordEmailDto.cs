namespace Lansazo.WcfService
{
    /// <summary>
    /// Body of the e-mail utilities API's "reset-password" request, as Common.AuditEmails.PasswordReset.cs
    /// (SendEmailPasswordReset_V2) fills it and serializes it to JSON.
    /// </summary>
    public class ResetPasswordEmailDto
    {
        public string APIKey { get; set; }
        public string To { get; set; }
        public string ToDescription { get; set; }
        public string Password { get; set; }
        public string CustomMessage { get; set; }
    }

    /// <summary>
    /// Reply of the e-mail utilities API, as Common.AuditEmails.PasswordReset.cs reads it from JSON: whether the request
    /// succeeded and the API's message.
    /// </summary>
    public class ResponseAPI
    {
        public bool IsOK { get; set; }
        public string Message { get; set; }
    }
}
