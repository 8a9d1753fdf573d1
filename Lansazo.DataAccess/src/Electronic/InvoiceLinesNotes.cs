/*
 * Adds nothing to InvoiceLinesBase; it gives note documents their own line type.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class InvoiceLinesNotes : InvoiceLinesBase
    {
    }
}
