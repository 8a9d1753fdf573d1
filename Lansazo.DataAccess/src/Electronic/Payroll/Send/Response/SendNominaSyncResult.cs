namespace Lansazo.DataAccess.Electronic.Payroll.Send.Response
{
    /// <summary>
    /// Validation result of a sent payroll document (Body.SendNominaSyncResponse): validity,
    /// status, the error list and the XML the service returns, as text.
    /// </summary>
    public class SendNominaSyncResult
    {
        public ErrorMessage ErrorMessage { get; set; }
        public string IsValid { get; set; }
        public string StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string StatusMessage { get; set; }
        public string XmlBase64Bytes { get; set; }
        public XmlBytes XmlBytes { get; set; }
        public string XmlDocumentKey { get; set; }
        public string XmlFileName { get; set; }
    }
}
