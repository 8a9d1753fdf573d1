/*
 * Holds the same group fields as Tickets_Agrup1 as bare auto-properties, with no change tracking,
 * notification or link fixup.
 */
using System.Collections.Generic;


namespace Lansazo.DataAccess {
  public partial class Tickets_Agrup1_NoRef  {
    public Tickets_Agrup1_NoRef() {}
    #region Primitive Properties
    public int IdAgrup1 {
      get;
      set;
    }
    public string CodigoAgrup1 {
      get;
      set;
    }
    public string NomAgrup1 {
      get;
      set;
    }
    public bool EsActivo {
      get;
      set;
    }
    public string Nota {
      get;
      set;
    }
    #endregion
    /// <summary>
    /// Not initialized here; stays null until assigned.
    /// </summary>
    public virtual ICollection<Tickets_NoRef> Tickets {
      get;
      set;
    }
  }
}
