using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
  /// <summary>
  /// One address of the copy list (email_cc_list) that ReenvioEmailFactElectronica sends.
  /// </summary>
  [DataContract()]
  public class EmailCcList
  {
    [DataMember()]
    public string email { get; set; }
  }
}
