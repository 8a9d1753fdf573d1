/*
 * Two serializable contracts: one holds a document's prefix and number, a flag for showing
 * accept/reject buttons and a CC list; the other holds a reply's success flag and message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
  [DataContract()]
  public partial class ReenvioEmailFactElectronica
  {


    [DataMember()]
    public string prefix { get; set; }
    [DataMember()]
    public string number { get; set; }
    [DataMember()]
    public bool showacceptrejectbuttons { get; set; }
    /// <summary>
    /// When email_cc_list is null, the member is still serialized, as nil.
    /// </summary>
    [DataMember()]
    public List<EmailCcList> email_cc_list { get; set; }

  }

  [DataContract()]
  public partial class ReenEmailFactElectResponse
  {
    /// <summary>
    /// Without a Name on DataMember, each member serializes under its own name, so renaming one
    /// renames its field.
    /// </summary>
    [DataMember()]
    public bool success { get; set; }
    [DataMember()]
    public string message { get; set; }

  }
}
