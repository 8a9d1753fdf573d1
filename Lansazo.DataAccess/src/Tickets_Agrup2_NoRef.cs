/*
 * Repeats the fields of Tickets_Agrup2 as plain auto-properties, without change tracking,
 * notification or link fixup.
 */
using System.Collections.Generic;


namespace Lansazo.DataAccess {
  public partial class Tickets_Agrup2_NoRef  {
    public Tickets_Agrup2_NoRef() {}
    #region Primitive Properties
    public int IdAgrup2 {
      get;
      set;
    }
    public string CodigoAgrup2 {
      get;
      set;
    }
    public string NomAgrup2 {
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
    /// Left uninitialized here; null until assigned.
    /// </summary>
    public virtual ICollection<Tickets_NoRef> Tickets {
      get;
      set;
    }
  }
}
