using System;

namespace Lansazo.DataAccess.Electronic.Payroll.Send.Response
{
    /// <summary>
    /// Security timestamp of the payroll send reply (Header.Security.Timestamp): when the reply was
    /// created and when it expires.
    /// </summary>
    public class Timestamp
    {
        public Attributes _attributes { get; set; }
        public DateTime Created { get; set; }
        public DateTime Expires { get; set; }
    }
}
