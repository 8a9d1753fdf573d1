namespace Lansazo.DataAccess.Electronic.Payroll.Send.Response
{
    /// <summary>
    /// Attributes of the bytes element of SendNominaSyncResult; the content itself comes in
    /// SendNominaSyncResult.XmlBase64Bytes.
    /// </summary>
    public class XmlBytes
    {
        public Attributes _attributes { get; set; }
    }
}
