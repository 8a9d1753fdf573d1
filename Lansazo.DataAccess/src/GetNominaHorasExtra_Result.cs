/*
 * Serializable result record whose values travel through the data contract serializer as one
 * object with named members. Each public property wraps a private backing field and is marked as a
 * data member, so serialization reads and writes through the getters and setters rather than the
 * fields. Apart from two client strings and two identifiers, the members come in pairs such as HED
 * and HED_Total, plus a final Totales. No code here relates the pairs, so any totals are exactly
 * what the filler of the object set. Every setter skips the store when the new value equals the
 * current one.
 */
namespace Lansazo.DataAccess {
  using System;
  using System.Data.Common;
  using System.Runtime.Serialization;
  
  
  /// <summary>
  /// IsReference=true makes the serializer track object identity, writing an id on the first
  /// occurrence and a reference afterwards, so one instance appearing twice in a graph is sent once
  /// and deserializes back to a single shared object.
  /// </summary>
  [DataContract(IsReference=true)]
  public class GetNominaHorasExtra_Result {
    
    /// <summary>
    /// Backing fields hold the state but carry no DataMember attribute, so only the properties
    /// below define the serialized shape and renaming a field does not change it.
    /// </summary>
    private string _ClienteNombre;
    
    private string _ClienteIdent;
    
    private Nullable<int> _IdCentroCosto;
    
    /// <summary>
    /// Non-nullable, unlike IdCentroCosto, so an object built without setting it still holds and
    /// serializes 0 rather than null.
    /// </summary>
    private int _IdCliente;
    
    private Nullable<decimal> _ValorBase;
    
    /// <summary>
    /// The only double among the numeric fields while the rest are decimal, so arithmetic mixing
    /// VlrHora with them needs an explicit conversion.
    /// </summary>
    private Nullable<double> _VlrHora;
    
    /// <summary>
    /// From here each name X is followed by X_Total, both nullable decimal, so an unset pair reads
    /// as two nulls, not zeros.
    /// </summary>
    private Nullable<decimal> _HED;
    
    private Nullable<decimal> _HED_Total;
    
    private Nullable<decimal> _HEN;
    
    private Nullable<decimal> _HEN_Total;
    
    private Nullable<decimal> _RN;
    
    private Nullable<decimal> _RN_Total;
    
    private Nullable<decimal> _RDF;
    
    private Nullable<decimal> _RDF_Total;
    
    private Nullable<decimal> _HEDD;
    
    private Nullable<decimal> _HEDD_Total;
    
    private Nullable<decimal> _HEND;
    
    private Nullable<decimal> _HEND_Total;
    
    private Nullable<decimal> _HD;
    
    private Nullable<decimal> _HD_Total;
    
    private Nullable<decimal> _RDFN;
    
    private Nullable<decimal> _RDFN_Total;
    
    private Nullable<decimal> _HE1;
    
    private Nullable<decimal> _HE1_Total;
    
    private Nullable<decimal> _HE2;
    
    private Nullable<decimal> _HE2_Total;
    
    private Nullable<decimal> _HE3;
    
    private Nullable<decimal> _HE3_Total;
    
    private Nullable<decimal> _HE4;
    
    private Nullable<decimal> _HE4_Total;
    
    private Nullable<decimal> _HE5;
    
    private Nullable<decimal> _HE5_Total;
    
    private Nullable<decimal> _HE6;
    
    private Nullable<decimal> _HE6_Total;
    
    private Nullable<decimal> _HE7;
    
    private Nullable<decimal> _HE7_Total;
    
    private Nullable<decimal> _HE8;
    
    private Nullable<decimal> _HE8_Total;
    
    /// <summary>
    /// _Totales stands outside the pairs, and nothing in the class sums the _Total fields into it.
    /// </summary>
    private Nullable<decimal> _Totales;
    
    /// <summary>
    /// DataMember without Name or Order uses the property name as the element name, and the
    /// serializer orders such members alphabetically, not in declaration order.
    /// </summary>
    [DataMember()]
    public string ClienteNombre {
      get {
        return this._ClienteNombre;
      }
      set {
        // String == compares contents ordinally and treats two nulls as equal, so assigning null
        // over null or an identical string leaves the field untouched. With no change notification
        // raised, the early return only skips a redundant assignment.
        if ((this._ClienteNombre == value)) {
          return;
        }
        this._ClienteNombre = value;
      }
    }
    
    [DataMember()]
    public string ClienteIdent {
      get {
        return this._ClienteIdent;
      }
      set {
        // Same ordinal comparison as ClienteNombre with no trimming or case folding, so " ABC" and
        // "abc" are stored as distinct values.
        if ((this._ClienteIdent == value)) {
          return;
        }
        this._ClienteIdent = value;
      }
    }
    
    [DataMember()]
    public Nullable<int> IdCentroCosto {
      get {
        return this._IdCentroCosto;
      }
      set {
        // Lifted Nullable equality: null equals null, null never equals a value, and two values
        // compare as ints, so setting 5 over 5 returns early while 5 over null stores.
        if ((this._IdCentroCosto == value)) {
          return;
        }
        this._IdCentroCosto = value;
      }
    }
    
    [DataMember()]
    public int IdCliente {
      get {
        return this._IdCliente;
      }
      set {
        // Plain int comparison, so setting 0 on a fresh object returns early because the field
        // already defaults to 0.
        if ((this._IdCliente == value)) {
          return;
        }
        this._IdCliente = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> ValorBase {
      get {
        return this._ValorBase;
      }
      set {
        // Decimal equality ignores scale, so assigning 1.50 over a stored 1.5 returns early and
        // the field keeps its original scale, which shows when the value is formatted.
        if ((this._ValorBase == value)) {
          return;
        }
        this._ValorBase = value;
      }
    }
    
    [DataMember()]
    public Nullable<double> VlrHora {
      get {
        return this._VlrHora;
      }
      set {
        // Because the field is double, assigning NaN never matches a stored NaN and always writes,
        // while 0.0 and -0.0 compare equal, so a change in the sign of zero is not stored.
        if ((this._VlrHora == value)) {
          return;
        }
        this._VlrHora = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HED {
      get {
        return this._HED;
      }
      set {
        if ((this._HED == value)) {
          return;
        }
        this._HED = value;
      }
    }
    
    /// <summary>
    /// The same getter and early-return setter repeat for every remaining member. A new member
    /// needs its own private field and a DataMember attribute, or it will not be serialized.
    /// </summary>
    [DataMember()]
    public Nullable<decimal> HED_Total {
      get {
        return this._HED_Total;
      }
      set {
        if ((this._HED_Total == value)) {
          return;
        }
        this._HED_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HEN {
      get {
        return this._HEN;
      }
      set {
        if ((this._HEN == value)) {
          return;
        }
        this._HEN = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HEN_Total {
      get {
        return this._HEN_Total;
      }
      set {
        if ((this._HEN_Total == value)) {
          return;
        }
        this._HEN_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> RN {
      get {
        return this._RN;
      }
      set {
        if ((this._RN == value)) {
          return;
        }
        this._RN = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> RN_Total {
      get {
        return this._RN_Total;
      }
      set {
        if ((this._RN_Total == value)) {
          return;
        }
        this._RN_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> RDF {
      get {
        return this._RDF;
      }
      set {
        if ((this._RDF == value)) {
          return;
        }
        this._RDF = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> RDF_Total {
      get {
        return this._RDF_Total;
      }
      set {
        if ((this._RDF_Total == value)) {
          return;
        }
        this._RDF_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HEDD {
      get {
        return this._HEDD;
      }
      set {
        if ((this._HEDD == value)) {
          return;
        }
        this._HEDD = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HEDD_Total {
      get {
        return this._HEDD_Total;
      }
      set {
        if ((this._HEDD_Total == value)) {
          return;
        }
        this._HEDD_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HEND {
      get {
        return this._HEND;
      }
      set {
        if ((this._HEND == value)) {
          return;
        }
        this._HEND = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HEND_Total {
      get {
        return this._HEND_Total;
      }
      set {
        if ((this._HEND_Total == value)) {
          return;
        }
        this._HEND_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HD {
      get {
        return this._HD;
      }
      set {
        if ((this._HD == value)) {
          return;
        }
        this._HD = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HD_Total {
      get {
        return this._HD_Total;
      }
      set {
        if ((this._HD_Total == value)) {
          return;
        }
        this._HD_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> RDFN {
      get {
        return this._RDFN;
      }
      set {
        if ((this._RDFN == value)) {
          return;
        }
        this._RDFN = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> RDFN_Total {
      get {
        return this._RDFN_Total;
      }
      set {
        if ((this._RDFN_Total == value)) {
          return;
        }
        this._RDFN_Total = value;
      }
    }
    
    /// <summary>
    /// HE1 through HE8 follow the same numbered pattern with each pair independent, and a null here
    /// stays null on the wire rather than becoming zero.
    /// </summary>
    [DataMember()]
    public Nullable<decimal> HE1 {
      get {
        return this._HE1;
      }
      set {
        if ((this._HE1 == value)) {
          return;
        }
        this._HE1 = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE1_Total {
      get {
        return this._HE1_Total;
      }
      set {
        if ((this._HE1_Total == value)) {
          return;
        }
        this._HE1_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE2 {
      get {
        return this._HE2;
      }
      set {
        if ((this._HE2 == value)) {
          return;
        }
        this._HE2 = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE2_Total {
      get {
        return this._HE2_Total;
      }
      set {
        if ((this._HE2_Total == value)) {
          return;
        }
        this._HE2_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE3 {
      get {
        return this._HE3;
      }
      set {
        if ((this._HE3 == value)) {
          return;
        }
        this._HE3 = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE3_Total {
      get {
        return this._HE3_Total;
      }
      set {
        if ((this._HE3_Total == value)) {
          return;
        }
        this._HE3_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE4 {
      get {
        return this._HE4;
      }
      set {
        if ((this._HE4 == value)) {
          return;
        }
        this._HE4 = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE4_Total {
      get {
        return this._HE4_Total;
      }
      set {
        if ((this._HE4_Total == value)) {
          return;
        }
        this._HE4_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE5 {
      get {
        return this._HE5;
      }
      set {
        if ((this._HE5 == value)) {
          return;
        }
        this._HE5 = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE5_Total {
      get {
        return this._HE5_Total;
      }
      set {
        if ((this._HE5_Total == value)) {
          return;
        }
        this._HE5_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE6 {
      get {
        return this._HE6;
      }
      set {
        if ((this._HE6 == value)) {
          return;
        }
        this._HE6 = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE6_Total {
      get {
        return this._HE6_Total;
      }
      set {
        if ((this._HE6_Total == value)) {
          return;
        }
        this._HE6_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE7 {
      get {
        return this._HE7;
      }
      set {
        if ((this._HE7 == value)) {
          return;
        }
        this._HE7 = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE7_Total {
      get {
        return this._HE7_Total;
      }
      set {
        if ((this._HE7_Total == value)) {
          return;
        }
        this._HE7_Total = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE8 {
      get {
        return this._HE8;
      }
      set {
        if ((this._HE8 == value)) {
          return;
        }
        this._HE8 = value;
      }
    }
    
    [DataMember()]
    public Nullable<decimal> HE8_Total {
      get {
        return this._HE8_Total;
      }
      set {
        if ((this._HE8_Total == value)) {
          return;
        }
        this._HE8_Total = value;
      }
    }
    
    /// <summary>
    /// Totales is serialized like the other members, and its value is only what a caller set, never
    /// recomputed from the _Total properties when they change.
    /// </summary>
    [DataMember()]
    public Nullable<decimal> Totales {
      get {
        return this._Totales;
      }
      set {
        if ((this._Totales == value)) {
          return;
        }
        this._Totales = value;
      }
    }
  }
}
