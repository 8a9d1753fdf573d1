using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, aliases and small types that the files of Common X4 (Common.141 to Common.218, the
    // second session's rest of groups C and C2) read and that no DataAccess class held.

    public partial class Audit_Emails
    {
        /// <summary>Common.144.cs: the audit row's key, handed back after a save, under the name it reads it by (IdAudit_Email).</summary>
        [NotMapped] public int IdEmailAudit { get { return IdAudit_Email; } set { IdAudit_Email = value; } }
    }
}
