/*
 * Defines the data contracts for a response that reports electronic-document plans and how many
 * documents remain. InfoPlanesDocsElectronicos holds a success flag and message, four plan slots,
 * each with its period and its start and renewal dates, and the documents left per kind. Each
 * slot's Plan gives the plan's id, name, quota per document kind, period and state. Dates stay
 * strings, so any parsing is up to the caller.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
  [DataContract()]
  public partial class InfoPlanesDocsElectronicos
  {
    #region Propiedades de la clase
    [DataMember()]
    public bool success { get; set; }
    [DataMember()]
    public string message { get; set; }
    /// <summary>
    /// The explicit Name equals the property name, so the serialized key stays plan even if the
    /// property is renamed.
    /// </summary>
    [DataMember(Name = "plan")]
    public Plan plan { get; set; }
    [DataMember()]
    public string period { get; set; }
    [DataMember()]
    public string start_plan_date { get; set; }
    [DataMember()]
    public string renovation_date { get; set; }
    [DataMember(Name = "plan2")]
    public Plan plan2 { get; set; }
    [DataMember()]
    public string period2 { get; set; }
    [DataMember()]
    public string start_plan_date2 { get; set; }
    [DataMember()]
    public string renovation_date2 { get; set; }
    [DataMember(Name = "plan3")]
    public Plan plan3 { get; set; }
    [DataMember()]
    public string period3 { get; set; }
    [DataMember()]
    public string start_plan_date3 { get; set; }
    [DataMember()]
    public string renovation_date3 { get; set; }
    [DataMember(Name = "plan4")]
    public Plan plan4 { get; set; }
    [DataMember()]
    public string period4 { get; set; }
    [DataMember()]
    public string start_plan_date4 { get; set; }
    [DataMember()]
    public string renovation_date4 { get; set; }

    /// <summary>
    /// A plain int member that is absent from the input keeps its default 0, so a missing count
    /// looks the same as zero documents left.
    /// </summary>
    [DataMember()]
    public int docs_left_invoice { get; set; }
    [DataMember()]
    public int docs_left_payroll { get; set; }
    [DataMember()]
    public int docs_left_radian { get; set; }
    [DataMember()]
    public int docs_left_ds { get; set; }
    #endregion

  }

  [DataContract()]
  public class Plan
  {
    #region Propiedades de la clase
    [DataMember()]
    public int id { get; set; }
    [DataMember()]
    public string name { get; set; }
    [DataMember()]
    public int qty_docs_invoice { get; set; }
    [DataMember()]
    public int qty_docs_payroll { get; set; }
    [DataMember()]
    public int qty_docs_radian { get; set; }
    [DataMember()]
    public int qty_docs_ds { get; set; }
    /// <summary>
    /// This period is an int, while the period fields on InfoPlanesDocsElectronicos are strings.
    /// </summary>
    [DataMember()]
    public int period { get; set; }
    [DataMember()]
    public int state { get; set; }
    [DataMember()]
    public string observations { get; set; }
    [DataMember()]
    public string created_at { get; set; }
    [DataMember()]
    public string updated_at { get; set; }
    #endregion
  }
}
