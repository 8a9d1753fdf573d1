/*
 * Holds one movement row as a self-tracking entity that can be serialized with data contracts. It
 * keeps scalar values such as quantities, prices, taxes and dates, foreign-key ids, single
 * references to related entities, and collections of dependent entities. Each value, reference and
 * collection setter that changes its value calls OnPropertyChanged, which marks the ChangeTracker
 * as Modified unless it is Added or Deleted, then raises PropertyChanged. Setting a reference runs
 * a Fixup method that moves this entity between the related entities' collections and copies the
 * related key into the matching id, while setting an id that no longer matches the loaded
 * reference drops that reference. Collection properties carry Fixup handlers that set or clear
 * each added or removed item's back-reference, and every fixup is skipped while deserialization is
 * in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Specialized;

namespace Lansazo.DataAccess {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Encabezados_Mov : IObjectWithEstate, INotifyPropertyChanged {
        #region Primitive Properties
        /// <summary>
        /// Primary key of this movement. Other movements copy it into their own IdEncabMov2 or
        /// IdEncabMov3 when this instance becomes their Encabezados_Mov2 or Encabezados_Mov3
        /// reference. Like every plain scalar here, the setter has no range or sign check and
        /// stores whatever int it is given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabMov {
            get {
                return _IdEncabMov;
            }
            set {
                // Assigning the value already stored returns here without calling
                // OnPropertyChanged, so rebinding an unchanged value neither raises
                // PropertyChanged nor moves an Unchanged entity to Modified.
                if (_IdEncabMov != value) {
                    _IdEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
        private int _IdEncabMov;
    
        /// <summary>
        /// Foreign key that FixupEncabezados keeps equal to Encabezados.IdEncab. It is a
        /// non-nullable int, so clearing the Encabezados reference leaves the last key in place
        /// instead of resetting it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab {
            get {
                return _IdEncab;
            }
            set {
                if (_IdEncab != value) {
                    // While a serializer fills the object, keys and references arrive in an
                    // arbitrary order, so the consistency check is skipped; otherwise a key
                    // written before its reference could discard a reference that is in fact
                    // correct.
                    if (!IsDeserializing) {
                        // Example: Encabezados has IdEncab 12 and the caller sets IdEncab to 20.
                        // The mismatch sets Encabezados to null, and FixupEncabezados takes this
                        // movement out of the old header's Encabezados_Mov list without touching
                        // the key. Back here the field becomes 20, giving one IdEncab notification
                        // and a null reference.
                        if (Encabezados != null && Encabezados.IdEncab != value) {
                            Encabezados = null;
                        }
                    }
                    // The field is written only after any stale reference has been dropped, so the
                    // caller's value is the one that remains.
                    _IdEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _IdEncab;
    
        /// <summary>
        /// Foreign key matched against Inventarios.IdInventario. It is non-nullable, so
        /// FixupInventarios copies the key when a reference is set but keeps it when the reference
        /// is cleared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdInventario {
            get {
                return _IdInventario;
            }
            set {
                if (_IdInventario != value) {
                    if (!IsDeserializing) {
                        // A different id drops the loaded Inventarios reference. FixupInventarios
                        // then removes this movement from that entity's Encabezados_Mov list and
                        // leaves this key alone, so the new value assigned next is kept.
                        if (Inventarios != null && Inventarios.IdInventario != value) {
                            Inventarios = null;
                        }
                    }
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private int _IdInventario;
    
        /// <summary>
        /// Foreign key matched against Inventarios_Bodegas.IdBodega. It is non-nullable, and
        /// FixupInventarios_Bodegas has no branch that resets it, so it keeps its last value when
        /// the reference is cleared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdBodega {
            get {
                return _IdBodega;
            }
            set {
                if (_IdBodega != value) {
                    if (!IsDeserializing) {
                        // Same stale-reference check as IdEncab: a mismatching id clears
                        // Inventarios_Bodegas, and that reference's fixup removes this movement
                        // from the old entity's list before the new id is stored.
                        if (Inventarios_Bodegas != null && Inventarios_Bodegas.IdBodega != value) {
                            Inventarios_Bodegas = null;
                        }
                    }
                    _IdBodega = value;
                    OnPropertyChanged("IdBodega");
                }
            }
        }
        private int _IdBodega;
    
        /// <summary>
        /// Nullable foreign key tied to Inventarios_Lotes. Unlike the non-nullable keys, clearing
        /// the reference resets it to null through FixupInventarios_Lotes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdLote {
            get {
                return _IdLote;
            }
            set {
                if (_IdLote != value) {
                    if (!IsDeserializing) {
                        // Example: the loaded lot has IdLote 3 and the caller sets 5.
                        // Inventarios_Lotes becomes null, and FixupInventarios_Lotes removes this
                        // movement from the lot's list, then sets IdLote to null. That nested call
                        // stores null and raises a change. Back here the field becomes 5 and
                        // raises a second change, so listeners see null and then 5. A null id
                        // differs from the lot's non-null id, so assigning null also drops the
                        // lot.
                        if (Inventarios_Lotes != null && Inventarios_Lotes.IdLote != value) {
                            Inventarios_Lotes = null;
                        }
                    }
                    // This assignment runs after the nested reset to null, so the caller's value
                    // overwrites it and is the final state.
                    _IdLote = value;
                    OnPropertyChanged("IdLote");
                }
            }
        }
        private Nullable<int> _IdLote;
    
        /// <summary>
        /// Decimal comparison is by numeric value, so assigning 2.50 when 2.5 is stored counts as
        /// no change: the stored value keeps its old scale and no change is raised.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Cantidad {
            get {
                return _Cantidad;
            }
            set {
                if (_Cantidad != value) {
                    _Cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _Cantidad;
    
        /// <summary>
        /// Nullable decimal compared with lifted operators. Null to null is equal and does nothing,
        /// while null to 0 counts as a change, so clearing a zero quantity does raise a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadFisica {
            get {
                return _CantidadFisica;
            }
            set {
                if (_CantidadFisica != value) {
                    _CantidadFisica = value;
                    OnPropertyChanged("CantidadFisica");
                }
            }
        }
        private Nullable<decimal> _CantidadFisica;
    
        /// <summary>
        /// Nullable foreign key matched against Inventarios_Units.IdUnidad through the
        /// Inventarios_Unidades reference. It is distinct from IdUnidad1, which points at a second,
        /// independent unit reference of the same type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdUnidad {
            get {
                return _IdUnidad;
            }
            set {
                if (_IdUnidad != value) {
                    if (!IsDeserializing) {
                        // A mismatch clears Inventarios_Unidades. Its fixup then nulls IdUnidad in
                        // a nested call, and the outer assignment that follows stores the caller's
                        // value.
                        if (Inventarios_Unidades != null && Inventarios_Unidades.IdUnidad != value) {
                            Inventarios_Unidades = null;
                        }
                    }
                    _IdUnidad = value;
                    OnPropertyChanged("IdUnidad");
                }
            }
        }
        private Nullable<int> _IdUnidad;
    
        /// <summary>
        /// Stored as given. No code in this class combines it with Cantidad or the other quantity
        /// fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FactorCantidad {
            get {
                return _FactorCantidad;
            }
            set {
                if (_FactorCantidad != value) {
                    _FactorCantidad = value;
                    OnPropertyChanged("FactorCantidad");
                }
            }
        }
        private decimal _FactorCantidad;
    
        /// <summary>
        /// A short with no range check. Any value from -32768 to 32767 is accepted and tracked like
        /// the other scalars.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short FactorMovim {
            get {
                return _FactorMovim;
            }
            set {
                if (_FactorMovim != value) {
                    _FactorMovim = value;
                    OnPropertyChanged("FactorMovim");
                }
            }
        }
        private short _FactorMovim;
    
        /// <summary>
        /// Unit price, stored as assigned. The class computes none of the tax, discount or total
        /// fields from it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorUnitario {
            get {
                return _ValorUnitario;
            }
            set {
                if (_ValorUnitario != value) {
                    _ValorUnitario = value;
                    OnPropertyChanged("ValorUnitario");
                }
            }
        }
        private decimal _ValorUnitario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorUnitarioExt {
            get {
                return _ValorUnitarioExt;
            }
            set {
                if (_ValorUnitarioExt != value) {
                    _ValorUnitarioExt = value;
                    OnPropertyChanged("ValorUnitarioExt");
                }
            }
        }
        private Nullable<decimal> _ValorUnitarioExt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorIva {
            get {
                return _ValorIva;
            }
            set {
                if (_ValorIva != value) {
                    _ValorIva = value;
                    OnPropertyChanged("ValorIva");
                }
            }
        }
        private decimal _ValorIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorImptoConsumo {
            get {
                return _ValorImptoConsumo;
            }
            set {
                if (_ValorImptoConsumo != value) {
                    _ValorImptoConsumo = value;
                    OnPropertyChanged("ValorImptoConsumo");
                }
            }
        }
        private Nullable<decimal> _ValorImptoConsumo;
    
        /// <summary>
        /// Nullable total that is not derived from Cantidad, ValorUnitario, ValorIva or Dcto
        /// anywhere in this class. It changes only when a caller assigns it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalMov {
            get {
                return _TotalMov;
            }
            set {
                if (_TotalMov != value) {
                    _TotalMov = value;
                    OnPropertyChanged("TotalMov");
                }
            }
        }
        private Nullable<decimal> _TotalMov;
    
        /// <summary>
        /// Non-nullable foreign key kept equal to Clientes2.IdCliente by FixupClientes2. Clearing
        /// Clientes2 keeps the last id, because that fixup has no reset branch.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente {
            get {
                return _IdCliente;
            }
            set {
                if (_IdCliente != value) {
                    if (!IsDeserializing) {
                        // The reference checked here is Clientes2, not Clientes or Clientes1.
                        // Those other two references feed IdEmpleado and IdVendedor.
                        if (Clientes2 != null && Clientes2.IdCliente != value) {
                            Clientes2 = null;
                        }
                    }
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _IdCliente;
    
        /// <summary>
        /// Free text with no length or content check. Null and an empty string are both accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota {
            get {
                return _Nota;
            }
            set {
                // String inequality compares content with ordinal rules. Null and an empty string
                // differ, so switching between them is tracked as a change, while a different
                // instance with the same characters is not.
                if (_Nota != value) {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _Nota;
    
        /// <summary>
        /// Nullable date. DateTime equality compares ticks only, so assigning the same instant with
        /// a different DateTimeKind is treated as no change and the old Kind is kept.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Vence {
            get {
                return _Vence;
            }
            set {
                if (_Vence != value) {
                    _Vence = value;
                    OnPropertyChanged("Vence");
                }
            }
        }
        private Nullable<global::System.DateTime> _Vence;
    
        /// <summary>
        /// Nullable foreign key to CentroCostos. The key it is compared and synchronized with is
        /// named IdCentro on that entity, not IdCentroCosto.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdCentroCosto {
            get {
                return _IdCentroCosto;
            }
            set {
                if (_IdCentroCosto != value) {
                    if (!IsDeserializing) {
                        // Example: CentroCostos has IdCentro 7 and the caller sets 9. The
                        // reference is set to null; FixupCentroCostos removes this movement from
                        // the center's list and sets IdCentroCosto to null in a nested call. The
                        // outer setter then stores 9. The result is key 9, no reference, and two
                        // IdCentroCosto notifications.
                        if (CentroCostos != null && CentroCostos.IdCentro != value) {
                            CentroCostos = null;
                        }
                    }
                    _IdCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        private Nullable<int> _IdCentroCosto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Dcto {
            get {
                return _Dcto;
            }
            set {
                if (_Dcto != value) {
                    _Dcto = value;
                    OnPropertyChanged("Dcto");
                }
            }
        }
        private decimal _Dcto;
    
        /// <summary>
        /// Plain flag with no effect on any other property in this class. It is tracked like any
        /// other scalar.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsIvaAlCosto {
            get {
                return _EsIvaAlCosto;
            }
            set {
                if (_EsIvaAlCosto != value) {
                    _EsIvaAlCosto = value;
                    OnPropertyChanged("EsIvaAlCosto");
                }
            }
        }
        private bool _EsIvaAlCosto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsVisible {
            get {
                return _EsVisible;
            }
            set {
                if (_EsVisible != value) {
                    _EsVisible = value;
                    OnPropertyChanged("EsVisible");
                }
            }
        }
        private bool _EsVisible;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsImpreso {
            get {
                return _EsImpreso;
            }
            set {
                if (_EsImpreso != value) {
                    _EsImpreso = value;
                    OnPropertyChanged("EsImpreso");
                }
            }
        }
        private bool _EsImpreso;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsRevisado {
            get {
                return _EsRevisado;
            }
            set {
                if (_EsRevisado != value) {
                    _EsRevisado = value;
                    OnPropertyChanged("EsRevisado");
                }
            }
        }
        private bool _EsRevisado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsExcluirCruce {
            get {
                return _EsExcluirCruce;
            }
            set {
                if (_EsExcluirCruce != value) {
                    _EsExcluirCruce = value;
                    OnPropertyChanged("EsExcluirCruce");
                }
            }
        }
        private bool _EsExcluirCruce;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CostoPromValor {
            get {
                return _CostoPromValor;
            }
            set {
                if (_CostoPromValor != value) {
                    _CostoPromValor = value;
                    OnPropertyChanged("CostoPromValor");
                }
            }
        }
        private Nullable<decimal> _CostoPromValor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CostoPromCosto {
            get {
                return _CostoPromCosto;
            }
            set {
                if (_CostoPromCosto != value) {
                    _CostoPromCosto = value;
                    OnPropertyChanged("CostoPromCosto");
                }
            }
        }
        private Nullable<decimal> _CostoPromCosto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CostoPromCant {
            get {
                return _CostoPromCant;
            }
            set {
                if (_CostoPromCant != value) {
                    _CostoPromCant = value;
                    OnPropertyChanged("CostoPromCant");
                }
            }
        }
        private Nullable<decimal> _CostoPromCant;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumSerial {
            get {
                return _NumSerial;
            }
            set {
                if (_NumSerial != value) {
                    _NumSerial = value;
                    OnPropertyChanged("NumSerial");
                }
            }
        }
        private string _NumSerial;
    
        /// <summary>
        /// Nullable key of another Encabezados_Mov row, kept in step with the Encabezados_Mov2
        /// reference. The other row lists this one in its Encabezados_Mov1 collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdEncabMov2 {
            get {
                return _IdEncabMov2;
            }
            set {
                if (_IdEncabMov2 != value) {
                    if (!IsDeserializing) {
                        // The referenced movement's own IdEncabMov is the value compared here, so
                        // a self-reference to a row whose key is still 0 mismatches any non-zero
                        // id and is dropped.
                        if (Encabezados_Mov2 != null && Encabezados_Mov2.IdEncabMov != value) {
                            Encabezados_Mov2 = null;
                        }
                    }
                    _IdEncabMov2 = value;
                    OnPropertyChanged("IdEncabMov2");
                }
            }
        }
        private Nullable<int> _IdEncabMov2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> FinanNumCuotas {
            get {
                return _FinanNumCuotas;
            }
            set {
                if (_FinanNumCuotas != value) {
                    _FinanNumCuotas = value;
                    OnPropertyChanged("FinanNumCuotas");
                }
            }
        }
        private Nullable<int> _FinanNumCuotas;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FinanInteres {
            get {
                return _FinanInteres;
            }
            set {
                if (_FinanInteres != value) {
                    _FinanInteres = value;
                    OnPropertyChanged("FinanInteres");
                }
            }
        }
        private Nullable<decimal> _FinanInteres;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> FinanAporte {
            get {
                return _FinanAporte;
            }
            set {
                if (_FinanAporte != value) {
                    _FinanAporte = value;
                    OnPropertyChanged("FinanAporte");
                }
            }
        }
        private Nullable<int> _FinanAporte;
    
        /// <summary>
        /// Nullable foreign key matched against PH_Inmuebles.IdInmueble. FixupPH_Inmuebles copies
        /// it in when the reference is set and resets it to null when the reference is cleared.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdInmueble {
            get {
                return _IdInmueble;
            }
            set {
                if (_IdInmueble != value) {
                    if (!IsDeserializing) {
                        if (PH_Inmuebles != null && PH_Inmuebles.IdInmueble != value) {
                            PH_Inmuebles = null;
                        }
                    }
                    _IdInmueble = value;
                    OnPropertyChanged("IdInmueble");
                }
            }
        }
        private Nullable<int> _IdInmueble;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> PeriodoIni {
            get {
                return _PeriodoIni;
            }
            set {
                if (_PeriodoIni != value) {
                    _PeriodoIni = value;
                    OnPropertyChanged("PeriodoIni");
                }
            }
        }
        private Nullable<global::System.DateTime> _PeriodoIni;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> PeriodoFin {
            get {
                return _PeriodoFin;
            }
            set {
                if (_PeriodoFin != value) {
                    _PeriodoFin = value;
                    OnPropertyChanged("PeriodoFin");
                }
            }
        }
        private Nullable<global::System.DateTime> _PeriodoFin;
    
        /// <summary>
        /// Nullable key whose reference is the property named Clientes. The comparison uses
        /// Clientes.IdCliente, so this id holds a client key even though its name differs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdEmpleado {
            get {
                return _IdEmpleado;
            }
            set {
                if (_IdEmpleado != value) {
                    if (!IsDeserializing) {
                        // A mismatch clears Clientes. FixupClientes then takes this movement out
                        // of that client's Encabezados_Mov list and nulls IdEmpleado before the
                        // caller's value is written.
                        if (Clientes != null && Clientes.IdCliente != value) {
                            Clientes = null;
                        }
                    }
                    _IdEmpleado = value;
                    OnPropertyChanged("IdEmpleado");
                }
            }
        }
        private Nullable<int> _IdEmpleado;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaIniActividad {
            get {
                return _FechaIniActividad;
            }
            set {
                if (_FechaIniActividad != value) {
                    _FechaIniActividad = value;
                    OnPropertyChanged("FechaIniActividad");
                }
            }
        }
        private Nullable<global::System.DateTime> _FechaIniActividad;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaFinActividad {
            get {
                return _FechaFinActividad;
            }
            set {
                if (_FechaFinActividad != value) {
                    _FechaFinActividad = value;
                    OnPropertyChanged("FechaFinActividad");
                }
            }
        }
        private Nullable<global::System.DateTime> _FechaFinActividad;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short TipoImptoConsumo {
            // A short with no range check. The class attaches no meaning to particular values.
            get {
                return _TipoImptoConsumo;
            }
            set {
                if (_TipoImptoConsumo != value) {
                    _TipoImptoConsumo = value;
                    OnPropertyChanged("TipoImptoConsumo");
                }
            }
        }
        private short _TipoImptoConsumo;
    
        /// <summary>
        /// Nullable key of a second self-reference, Encabezados_Mov3. The referenced movement lists
        /// this one in its Encabezados_Mov11 collection, separate from the Encabezados_Mov2 and
        /// Encabezados_Mov1 pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdEncabMov3 {
            get {
                return _IdEncabMov3;
            }
            set {
                if (_IdEncabMov3 != value) {
                    if (!IsDeserializing) {
                        // Same stale-reference rule as IdEncabMov2, checked against the referenced
                        // movement's IdEncabMov.
                        if (Encabezados_Mov3 != null && Encabezados_Mov3.IdEncabMov != value) {
                            Encabezados_Mov3 = null;
                        }
                    }
                    _IdEncabMov3 = value;
                    OnPropertyChanged("IdEncabMov3");
                }
            }
        }
        private Nullable<int> _IdEncabMov3;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTRM {
            get {
                return _ValorTRM;
            }
            set {
                if (_ValorTRM != value) {
                    _ValorTRM = value;
                    OnPropertyChanged("ValorTRM");
                }
            }
        }
        private decimal _ValorTRM;
    
        /// <summary>
        /// Nullable foreign key matched against Monedas.IdMoneda. Clearing Monedas resets it to
        /// null through FixupMonedas.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdMoneda {
            get {
                return _IdMoneda;
            }
            set {
                if (_IdMoneda != value) {
                    if (!IsDeserializing) {
                        // Drops a Monedas reference whose key no longer matches. The nested null
                        // from FixupMonedas is then overwritten by the caller's value.
                        if (Monedas != null && Monedas.IdMoneda != value) {
                            Monedas = null;
                        }
                    }
                    _IdMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        private Nullable<int> _IdMoneda;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CostoPromTipo {
            get {
                return _CostoPromTipo;
            }
            set {
                if (_CostoPromTipo != value) {
                    _CostoPromTipo = value;
                    OnPropertyChanged("CostoPromTipo");
                }
            }
        }
        private short _CostoPromTipo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadIni {
            get {
                return _CantidadIni;
            }
            set {
                if (_CantidadIni != value) {
                    _CantidadIni = value;
                    OnPropertyChanged("CantidadIni");
                }
            }
        }
        private Nullable<decimal> _CantidadIni;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadFin {
            get {
                return _CantidadFin;
            }
            set {
                if (_CantidadFin != value) {
                    _CantidadFin = value;
                    OnPropertyChanged("CantidadFin");
                }
            }
        }
        private Nullable<decimal> _CantidadFin;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadDcto {
            get {
                return _CantidadDcto;
            }
            set {
                if (_CantidadDcto != value) {
                    _CantidadDcto = value;
                    OnPropertyChanged("CantidadDcto");
                }
            }
        }
        private Nullable<decimal> _CantidadDcto;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NotaDcto {
            get {
                return _NotaDcto;
            }
            set {
                if (_NotaDcto != value) {
                    _NotaDcto = value;
                    OnPropertyChanged("NotaDcto");
                }
            }
        }
        private string _NotaDcto;
    
        /// <summary>
        /// Nullable key of the second unit reference, Inventarios_Unidades1. On the unit entity it
        /// is listed in Encabezados_Mov1, whereas IdUnidad's reference uses that entity's
        /// Encabezados_Mov list.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdUnidad1 {
            get {
                return _IdUnidad1;
            }
            set {
                if (_IdUnidad1 != value) {
                    if (!IsDeserializing) {
                        // The comparison uses the unit's IdUnidad property, because both unit
                        // references point at the same entity type.
                        if (Inventarios_Unidades1 != null && Inventarios_Unidades1.IdUnidad != value) {
                            Inventarios_Unidades1 = null;
                        }
                    }
                    _IdUnidad1 = value;
                    OnPropertyChanged("IdUnidad1");
                }
            }
        }
        private Nullable<int> _IdUnidad1;
    
        /// <summary>
        /// Nullable key whose reference is Clientes1, compared with Clientes1.IdCliente. That
        /// client lists this movement in its Encabezados_Mov1 collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdVendedor {
            get {
                return _IdVendedor;
            }
            set {
                if (_IdVendedor != value) {
                    if (!IsDeserializing) {
                        // Clearing Clientes1 here makes FixupClientes1 remove this movement from
                        // that client's Encabezados_Mov1 list and null IdVendedor before the new
                        // id is stored.
                        if (Clientes1 != null && Clientes1.IdCliente != value) {
                            Clientes1 = null;
                        }
                    }
                    _IdVendedor = value;
                    OnPropertyChanged("IdVendedor");
                }
            }
        }
        private Nullable<int> _IdVendedor;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short TipoComision {
            get {
                return _TipoComision;
            }
            set {
                if (_TipoComision != value) {
                    _TipoComision = value;
                    OnPropertyChanged("TipoComision");
                }
            }
        }
        private short _TipoComision;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorComision {
            get {
                return _ValorComision;
            }
            set {
                if (_ValorComision != value) {
                    _ValorComision = value;
                    OnPropertyChanged("ValorComision");
                }
            }
        }
        private Nullable<decimal> _ValorComision;
    
        /// <summary>
        /// Not filled automatically. Nothing in this class sets FechaCreacion or
        /// FechaUltModificacion when the entity is created or changed, so callers must assign them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaCreacion {
            get {
                return _FechaCreacion;
            }
            set {
                if (_FechaCreacion != value) {
                    _FechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _FechaCreacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FechaUltModificacion {
            get {
                return _FechaUltModificacion;
            }
            set {
                if (_FechaUltModificacion != value) {
                    _FechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _FechaUltModificacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad1 {
            get {
                return _Cantidad1;
            }
            set {
                if (_Cantidad1 != value) {
                    _Cantidad1 = value;
                    OnPropertyChanged("Cantidad1");
                }
            }
        }
        private Nullable<decimal> _Cantidad1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsExcluir {
            get {
                return _EsExcluir;
            }
            set {
                if (_EsExcluir != value) {
                    _EsExcluir = value;
                    OnPropertyChanged("EsExcluir");
                }
            }
        }
        private bool _EsExcluir;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short FactorCostoPromedio {
            get {
                return _FactorCostoPromedio;
            }
            set {
                if (_FactorCostoPromedio != value) {
                    _FactorCostoPromedio = value;
                    OnPropertyChanged("FactorCostoPromedio");
                }
            }
        }
        private short _FactorCostoPromedio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdRutaEncMov {
            get {
                return _IdRutaEncMov;
            }
            set {
                if (_IdRutaEncMov != value) {
                    if (!IsDeserializing) {
                        // Nullable key tied to Encabezados_Mov_RutasProduccion and matched on that
                        // entity's IdRutaEncMov. This single reference is separate from the
                        // Encabezados_Mov_RutasProduccion1 collection further down.
                        if (Encabezados_Mov_RutasProduccion != null && Encabezados_Mov_RutasProduccion.IdRutaEncMov != value) {
                            Encabezados_Mov_RutasProduccion = null;
                        }
                    }
                    _IdRutaEncMov = value;
                    OnPropertyChanged("IdRutaEncMov");
                }
            }
        }
        private Nullable<int> _IdRutaEncMov;
    
        /// <summary>
        /// One of four decimal fields CantDim1 to CantDim4. No code here relates them to Cantidad
        /// or to each other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CantDim1 {
            get {
                return _CantDim1;
            }
            set {
                if (_CantDim1 != value) {
                    _CantDim1 = value;
                    OnPropertyChanged("CantDim1");
                }
            }
        }
        private decimal _CantDim1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CantDim2 {
            get {
                return _CantDim2;
            }
            set {
                if (_CantDim2 != value) {
                    _CantDim2 = value;
                    OnPropertyChanged("CantDim2");
                }
            }
        }
        private decimal _CantDim2;
    
        /// <summary>
        /// Despite the Id prefix, this is a plain string with no reference and no fixup, so
        /// changing it never drops or loads a related entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdTipoReg {
            get {
                return _IdTipoReg;
            }
            set {
                if (_IdTipoReg != value) {
                    _IdTipoReg = value;
                    OnPropertyChanged("IdTipoReg");
                }
            }
        }
        private string _IdTipoReg;
    
        /// <summary>
        /// Stored next to Cantidad and CantidadFisica, but this class never reconciles them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadReal {
            get {
                return _CantidadReal;
            }
            set {
                if (_CantidadReal != value) {
                    _CantidadReal = value;
                    OnPropertyChanged("CantidadReal");
                }
            }
        }
        private Nullable<decimal> _CantidadReal;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorUnitarioReal {
            get {
                return _ValorUnitarioReal;
            }
            set {
                if (_ValorUnitarioReal != value) {
                    _ValorUnitarioReal = value;
                    OnPropertyChanged("ValorUnitarioReal");
                }
            }
        }
        private Nullable<decimal> _ValorUnitarioReal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CantDim3 {
            get {
                return _CantDim3;
            }
            set {
                if (_CantDim3 != value) {
                    _CantDim3 = value;
                    OnPropertyChanged("CantDim3");
                }
            }
        }
        private decimal _CantDim3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorPuntos {
            get {
                return _ValorPuntos;
            }
            set {
                if (_ValorPuntos != value) {
                    _ValorPuntos = value;
                    OnPropertyChanged("ValorPuntos");
                }
            }
        }
        private decimal _ValorPuntos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorUnitarioOriginal {
            get {
                return _ValorUnitarioOriginal;
            }
            set {
                if (_ValorUnitarioOriginal != value) {
                    _ValorUnitarioOriginal = value;
                    OnPropertyChanged("ValorUnitarioOriginal");
                }
            }
        }
        private Nullable<decimal> _ValorUnitarioOriginal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CantDim4 {
            get {
                return _CantDim4;
            }
            set {
                if (_CantDim4 != value) {
                    _CantDim4 = value;
                    OnPropertyChanged("CantDim4");
                }
            }
        }
        private decimal _CantDim4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FactorImpuesto {
            get {
                return _FactorImpuesto;
            }
            set {
                if (_FactorImpuesto != value) {
                    _FactorImpuesto = value;
                    OnPropertyChanged("FactorImpuesto");
                }
            }
        }
        private decimal _FactorImpuesto;
    
        /// <summary>
        /// Non-nullable decimal stored as given. Its companion ImptoSaludableTipo is a separate
        /// short with no link to it in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ImptoSaludableValor {
            get {
                return _ImptoSaludableValor;
            }
            set {
                if (_ImptoSaludableValor != value) {
                    _ImptoSaludableValor = value;
                    OnPropertyChanged("ImptoSaludableValor");
                }
            }
        }
        private decimal _ImptoSaludableValor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ImptoSaludableTipo {
            get {
                return _ImptoSaludableTipo;
            }
            set {
                if (_ImptoSaludableTipo != value) {
                    _ImptoSaludableTipo = value;
                    OnPropertyChanged("ImptoSaludableTipo");
                }
            }
        }
        private short _ImptoSaludableTipo;
    
        /// <summary>
        /// The FeRNCD_ properties are plain stored values. None of them is a foreign key, and none
        /// affects another property here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FeRNCD_Es {
            get {
                return _FeRNCD_Es;
            }
            set {
                if (_FeRNCD_Es != value) {
                    _FeRNCD_Es = value;
                    OnPropertyChanged("FeRNCD_Es");
                }
            }
        }
        private bool _FeRNCD_Es;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FeRNCD_Radicado {
            get {
                return _FeRNCD_Radicado;
            }
            set {
                if (_FeRNCD_Radicado != value) {
                    _FeRNCD_Radicado = value;
                    OnPropertyChanged("FeRNCD_Radicado");
                }
            }
        }
        private Nullable<decimal> _FeRNCD_Radicado;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FeRNCD_Consecutivo {
            get {
                return _FeRNCD_Consecutivo;
            }
            set {
                if (_FeRNCD_Consecutivo != value) {
                    _FeRNCD_Consecutivo = value;
                    OnPropertyChanged("FeRNCD_Consecutivo");
                }
            }
        }
        private string _FeRNCD_Consecutivo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> FeRNCD_Valor {
            get {
                return _FeRNCD_Valor;
            }
            set {
                if (_FeRNCD_Valor != value) {
                    _FeRNCD_Valor = value;
                    OnPropertyChanged("FeRNCD_Valor");
                }
            }
        }
        private Nullable<int> _FeRNCD_Valor;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> FeRNCD_Unidad {
            get {
                return _FeRNCD_Unidad;
            }
            set {
                if (_FeRNCD_Unidad != value) {
                    _FeRNCD_Unidad = value;
                    OnPropertyChanged("FeRNCD_Unidad");
                }
            }
        }
        private Nullable<int> _FeRNCD_Unidad;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> FeRNCD_Cantidad {
            get {
                return _FeRNCD_Cantidad;
            }
            set {
                if (_FeRNCD_Cantidad != value) {
                    _FeRNCD_Cantidad = value;
                    OnPropertyChanged("FeRNCD_Cantidad");
                }
            }
        }
        private Nullable<decimal> _FeRNCD_Cantidad;
    
        /// <summary>
        /// Last scalar property. Like the other strings, null and empty are distinct values for
        /// change tracking.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumOrdenServicio {
            get {
                return _NumOrdenServicio;
            }
            set {
                if (_NumOrdenServicio != value) {
                    _NumOrdenServicio = value;
                    OnPropertyChanged("NumOrdenServicio");
                }
            }
        }
        private string _NumOrdenServicio;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reference to the cost center. Assigning it runs FixupCentroCostos, which moves this
        /// movement between centers' Encabezados_Mov lists and copies IdCentro into IdCentroCosto.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CentroCostos CentroCostos {
            get
            {
                return _CentroCostos;
            }
            set
            {
                // Identity comparison rather than Equals: reassigning the same instance does
                // nothing, which also ends a round trip where a related entity sets this reference
                // back to the value it already holds.
                if (!ReferenceEquals(_CentroCostos, value))
                {
                    CentroCostos previousValue = _CentroCostos;
                    // The field is written before the fixup runs. That way, when the fixup assigns
                    // IdCentroCosto, the key setter sees the new center with a matching key and
                    // keeps it; with the old center still stored, it would discard the reference
                    // just set.
                    _CentroCostos = value;
                    // The previous value is passed in because, by this point, the field already
                    // holds the new one; it is the only way the fixup can find the old center's
                    // list to remove this movement from.
                    FixupCentroCostos(previousValue);
                    OnPropertyChanged("CentroCostos");
                }
            }
        }
        private CentroCostos _CentroCostos;
    
        /// <summary>
        /// One-to-one reference with no key on this side. FixupEncabezados_MovEspecial sets the
        /// other entity's Encabezados_Mov back to this movement and copies no id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Encabezados_MovEspecial Encabezados_MovEspecial {
            get
            {
                return _Encabezados_MovEspecial;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_MovEspecial, value))
                {
                    Encabezados_MovEspecial previousValue = _Encabezados_MovEspecial;
                    _Encabezados_MovEspecial = value;
                    FixupEncabezados_MovEspecial(previousValue);
                    OnPropertyChanged("Encabezados_MovEspecial");
                }
            }
        }
        private Encabezados_MovEspecial _Encabezados_MovEspecial;
    
        /// <summary>
        /// Reference to the lot. Assigning it copies the lot's IdLote into IdLote, and clearing it
        /// nulls that key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Inventarios_Lotes Inventarios_Lotes {
            get
            {
                return _Inventarios_Lotes;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Lotes, value))
                {
                    Inventarios_Lotes previousValue = _Inventarios_Lotes;
                    _Inventarios_Lotes = value;
                    FixupInventarios_Lotes(previousValue);
                    OnPropertyChanged("Inventarios_Lotes");
                }
            }
        }
        private Inventarios_Lotes _Inventarios_Lotes;
    
        /// <summary>
        /// One-to-one reference like Encabezados_MovEspecial. The fixup sets and clears the other
        /// side's Encabezados_Mov, and no key is stored here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Encabezados_Mov_CostoProm Encabezados_Mov_CostoProm {
            get
            {
                return _Encabezados_Mov_CostoProm;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov_CostoProm, value))
                {
                    Encabezados_Mov_CostoProm previousValue = _Encabezados_Mov_CostoProm;
                    _Encabezados_Mov_CostoProm = value;
                    FixupEncabezados_Mov_CostoProm(previousValue);
                    OnPropertyChanged("Encabezados_Mov_CostoProm");
                }
            }
        }
        private Encabezados_Mov_CostoProm _Encabezados_Mov_CostoProm;
    
        /// <summary>
        /// Parent movement in a self-referencing pair. FixupEncabezados_Mov2 adds this instance to
        /// the parent's Encabezados_Mov1 collection and copies the parent's IdEncabMov into
        /// IdEncabMov2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Encabezados_Mov Encabezados_Mov2 {
            get
            {
                return _Encabezados_Mov2;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov2, value))
                {
                    Encabezados_Mov previousValue = _Encabezados_Mov2;
                    _Encabezados_Mov2 = value;
                    FixupEncabezados_Mov2(previousValue);
                    OnPropertyChanged("Encabezados_Mov2");
                }
            }
        }
        private Encabezados_Mov _Encabezados_Mov2;
    
        /// <summary>
        /// Single reference whose key is IdRutaEncMov. The referenced route lists this movement in
        /// its Encabezados_Mov collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Encabezados_Mov_RutasProduccion Encabezados_Mov_RutasProduccion {
            get
            {
                return _Encabezados_Mov_RutasProduccion;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov_RutasProduccion, value))
                {
                    Encabezados_Mov_RutasProduccion previousValue = _Encabezados_Mov_RutasProduccion;
                    _Encabezados_Mov_RutasProduccion = value;
                    FixupEncabezados_Mov_RutasProduccion(previousValue);
                    OnPropertyChanged("Encabezados_Mov_RutasProduccion");
                }
            }
        }
        private Encabezados_Mov_RutasProduccion _Encabezados_Mov_RutasProduccion;
    
        /// <summary>
        /// Second parent movement. Its fixup pairs it with the parent's Encabezados_Mov11
        /// collection and IdEncabMov3, kept apart from Encabezados_Mov2 and Encabezados_Mov1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Encabezados_Mov Encabezados_Mov3 {
            get
            {
                return _Encabezados_Mov3;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov3, value))
                {
                    Encabezados_Mov previousValue = _Encabezados_Mov3;
                    _Encabezados_Mov3 = value;
                    FixupEncabezados_Mov3(previousValue);
                    OnPropertyChanged("Encabezados_Mov3");
                }
            }
        }
        private Encabezados_Mov _Encabezados_Mov3;
    
        /// <summary>
        /// Assigning a warehouse copies its IdBodega. Clearing it only removes this movement from
        /// the old warehouse's list, and IdBodega keeps its value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Inventarios_Bodegas Inventarios_Bodegas {
            get
            {
                return _Inventarios_Bodegas;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Bodegas, value))
                {
                    Inventarios_Bodegas previousValue = _Inventarios_Bodegas;
                    _Inventarios_Bodegas = value;
                    FixupInventarios_Bodegas(previousValue);
                    OnPropertyChanged("Inventarios_Bodegas");
                }
            }
        }
        private Inventarios_Bodegas _Inventarios_Bodegas;
    
        /// <summary>
        /// Currency reference. FixupMonedas keeps IdMoneda in step, including resetting it to null
        /// when the reference is removed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Monedas Monedas {
            get
            {
                return _Monedas;
            }
            set
            {
                if (!ReferenceEquals(_Monedas, value))
                {
                    Monedas previousValue = _Monedas;
                    _Monedas = value;
                    FixupMonedas(previousValue);
                    OnPropertyChanged("Monedas");
                }
            }
        }
        private Monedas _Monedas;
    
        /// <summary>
        /// Reference synchronized with IdInmueble. The entity lists this movement in its
        /// Encabezados_Mov collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PH_Inmuebles PH_Inmuebles {
            get
            {
                return _PH_Inmuebles;
            }
            set
            {
                if (!ReferenceEquals(_PH_Inmuebles, value))
                {
                    PH_Inmuebles previousValue = _PH_Inmuebles;
                    _PH_Inmuebles = value;
                    FixupPH_Inmuebles(previousValue);
                    OnPropertyChanged("PH_Inmuebles");
                }
            }
        }
        private PH_Inmuebles _PH_Inmuebles;
    
        /// <summary>
        /// Client reference whose key goes to IdEmpleado. The client lists this movement in its
        /// Encabezados_Mov collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Clientes Clientes {
            get
            {
                return _Clientes;
            }
            set
            {
                if (!ReferenceEquals(_Clientes, value))
                {
                    Clientes previousValue = _Clientes;
                    _Clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _Clientes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Clientes Clientes1 {
            // Client reference whose key goes to IdVendedor. The client lists this movement in its
            // Encabezados_Mov1 collection.
            get
            {
                return _Clientes1;
            }
            set
            {
                if (!ReferenceEquals(_Clientes1, value))
                {
                    Clientes previousValue = _Clientes1;
                    _Clientes1 = value;
                    FixupClientes1(previousValue);
                    OnPropertyChanged("Clientes1");
                }
            }
        }
        private Clientes _Clientes1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Clientes Clientes2 {
            // Client reference whose key goes to the non-nullable IdCliente. The client lists this
            // movement in its Encabezados_Mov2 collection, so one client object can appear in all
            // three references at once.
            get
            {
                return _Clientes2;
            }
            set
            {
                if (!ReferenceEquals(_Clientes2, value))
                {
                    Clientes previousValue = _Clientes2;
                    _Clientes2 = value;
                    FixupClientes2(previousValue);
                    OnPropertyChanged("Clientes2");
                }
            }
        }
        private Clientes _Clientes2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Inventarios Inventarios {
            // Assigning an item copies its IdInventario. Clearing the reference leaves
            // IdInventario unchanged, because the key is non-nullable.
            get
            {
                return _Inventarios;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios, value))
                {
                    Inventarios previousValue = _Inventarios;
                    _Inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _Inventarios;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Inventarios_Unidades Inventarios_Unidades {
            // First unit reference, paired with IdUnidad and the unit's Encabezados_Mov list.
            get
            {
                return _Inventarios_Unidades;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Unidades, value))
                {
                    Inventarios_Unidades previousValue = _Inventarios_Unidades;
                    _Inventarios_Unidades = value;
                    FixupInventarios_Unidades(previousValue);
                    OnPropertyChanged("Inventarios_Unidades");
                }
            }
        }
        private Inventarios_Unidades _Inventarios_Unidades;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Inventarios_Unidades Inventarios_Unidades1 {
            // Second unit reference, paired with IdUnidad1 and the unit's Encabezados_Mov1 list.
            // It can point at a different unit from Inventarios_Unidades or at the same one.
            get
            {
                return _Inventarios_Unidades1;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Unidades1, value))
                {
                    Inventarios_Unidades previousValue = _Inventarios_Unidades1;
                    _Inventarios_Unidades1 = value;
                    FixupInventarios_Unidades1(previousValue);
                    OnPropertyChanged("Inventarios_Unidades1");
                }
            }
        }
        private Inventarios_Unidades _Inventarios_Unidades1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Encabezados Encabezados {
            // Header reference. FixupEncabezados adds this movement to the header's
            // Encabezados_Mov list and copies IdEncab; clearing it leaves IdEncab as it was.
            get
            {
                return _Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    Encabezados previousValue = _Encabezados;
                    _Encabezados = value;
                    FixupEncabezados(previousValue);
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private Encabezados _Encabezados;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados_Cierres_Docs> Encabezados_Cierres_Docs
        {
            get
            {
                // Created on first read, so the getter never returns null, even after the setter
                // has been given null.
                if ((_Encabezados_Cierres_Docs == null))
                {
                    _Encabezados_Cierres_Docs = new TrackableCollection<Encabezados_Cierres_Docs>();
                    // The handler is attached at creation so every later Add or Remove on this
                    // collection sets or clears the item's Encabezados_Mov reference.
                    _Encabezados_Cierres_Docs.CollectionChanged += FixupEncabezados_Cierres_Docs;
                }
                return _Encabezados_Cierres_Docs;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Cierres_Docs, value))
                {
                    // The handler is detached from the old collection so later edits to it no
                    // longer rewrite items' references to this movement.
                    if ((_Encabezados_Cierres_Docs != null))
                    {
                        _Encabezados_Cierres_Docs.CollectionChanged -= FixupEncabezados_Cierres_Docs;
                    }
                    _Encabezados_Cierres_Docs = value;
                    if ((_Encabezados_Cierres_Docs != null))
                    {
                        // Only changes made after this point are handled. Items already inside the
                        // assigned collection do not get their Encabezados_Mov reference set by
                        // this assignment.
                        _Encabezados_Cierres_Docs.CollectionChanged += FixupEncabezados_Cierres_Docs;
                    }
                    OnPropertyChanged("Encabezados_Cierres_Docs");
                }
            }
        }
        private TrackableCollection<Encabezados_Cierres_Docs> _Encabezados_Cierres_Docs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados_Cont> Encabezados_Cont
        {
            get
            {
                // Lazy creation with the FixupEncabezados_Cont handler attached, so an empty list
                // is always available.
                if ((_Encabezados_Cont == null))
                {
                    _Encabezados_Cont = new TrackableCollection<Encabezados_Cont>();
                    _Encabezados_Cont.CollectionChanged += FixupEncabezados_Cont;
                }
                return _Encabezados_Cont;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Cont, value))
                {
                    // Swapping the collection moves the handler from the old instance to the new
                    // one; a null value leaves no handler attached until the getter builds a fresh
                    // collection.
                    if ((_Encabezados_Cont != null))
                    {
                        _Encabezados_Cont.CollectionChanged -= FixupEncabezados_Cont;
                    }
                    _Encabezados_Cont = value;
                    if ((_Encabezados_Cont != null))
                    {
                        _Encabezados_Cont.CollectionChanged += FixupEncabezados_Cont;
                    }
                    OnPropertyChanged("Encabezados_Cont");
                }
            }
        }
        private TrackableCollection<Encabezados_Cont> _Encabezados_Cont;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados_Mov_Cruces> Encabezados_Mov_Cruces
        {
            get
            {
                // Items of this collection link back through their Encabezados_Mov reference,
                // unlike Encabezados_Mov_Cruces1, whose items use Encabezados_Mov1.
                if ((_Encabezados_Mov_Cruces == null))
                {
                    _Encabezados_Mov_Cruces = new TrackableCollection<Encabezados_Mov_Cruces>();
                    _Encabezados_Mov_Cruces.CollectionChanged += FixupEncabezados_Mov_Cruces;
                }
                return _Encabezados_Mov_Cruces;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov_Cruces, value))
                {
                    if ((_Encabezados_Mov_Cruces != null))
                    {
                        _Encabezados_Mov_Cruces.CollectionChanged -= FixupEncabezados_Mov_Cruces;
                    }
                    _Encabezados_Mov_Cruces = value;
                    if ((_Encabezados_Mov_Cruces != null))
                    {
                        _Encabezados_Mov_Cruces.CollectionChanged += FixupEncabezados_Mov_Cruces;
                    }
                    OnPropertyChanged("Encabezados_Mov_Cruces");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov_Cruces> _Encabezados_Mov_Cruces;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados_Mov_Cruces> Encabezados_Mov_Cruces1
        {
            get
            {
                // Second collection of the same item type. FixupEncabezados_Mov_Cruces1 maintains
                // the items' Encabezados_Mov1 reference, so an item can sit in one movement's
                // first list and another movement's second list.
                if ((_Encabezados_Mov_Cruces1 == null))
                {
                    _Encabezados_Mov_Cruces1 = new TrackableCollection<Encabezados_Mov_Cruces>();
                    _Encabezados_Mov_Cruces1.CollectionChanged += FixupEncabezados_Mov_Cruces1;
                }
                return _Encabezados_Mov_Cruces1;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov_Cruces1, value))
                {
                    if ((_Encabezados_Mov_Cruces1 != null))
                    {
                        _Encabezados_Mov_Cruces1.CollectionChanged -= FixupEncabezados_Mov_Cruces1;
                    }
                    _Encabezados_Mov_Cruces1 = value;
                    if ((_Encabezados_Mov_Cruces1 != null))
                    {
                        _Encabezados_Mov_Cruces1.CollectionChanged += FixupEncabezados_Mov_Cruces1;
                    }
                    OnPropertyChanged("Encabezados_Mov_Cruces1");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov_Cruces> _Encabezados_Mov_Cruces1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov1
        {
            get
            {
                // Child movements whose Encabezados_Mov2 reference is this instance. It is the
                // reverse side of Encabezados_Mov2 and IdEncabMov2.
                if ((_Encabezados_Mov1 == null))
                {
                    _Encabezados_Mov1 = new TrackableCollection<Encabezados_Mov>();
                    _Encabezados_Mov1.CollectionChanged += FixupEncabezados_Mov1;
                }
                return _Encabezados_Mov1;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov1, value))
                {
                    if ((_Encabezados_Mov1 != null))
                    {
                        _Encabezados_Mov1.CollectionChanged -= FixupEncabezados_Mov1;
                    }
                    _Encabezados_Mov1 = value;
                    if ((_Encabezados_Mov1 != null))
                    {
                        _Encabezados_Mov1.CollectionChanged += FixupEncabezados_Mov1;
                    }
                    OnPropertyChanged("Encabezados_Mov1");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov> _Encabezados_Mov1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov11
        {
            get
            {
                // Child movements whose Encabezados_Mov3 reference is this instance. It is the
                // reverse side of Encabezados_Mov3 and IdEncabMov3.
                if ((_Encabezados_Mov11 == null))
                {
                    _Encabezados_Mov11 = new TrackableCollection<Encabezados_Mov>();
                    _Encabezados_Mov11.CollectionChanged += FixupEncabezados_Mov11;
                }
                return _Encabezados_Mov11;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov11, value))
                {
                    if ((_Encabezados_Mov11 != null))
                    {
                        _Encabezados_Mov11.CollectionChanged -= FixupEncabezados_Mov11;
                    }
                    _Encabezados_Mov11 = value;
                    if ((_Encabezados_Mov11 != null))
                    {
                        _Encabezados_Mov11.CollectionChanged += FixupEncabezados_Mov11;
                    }
                    OnPropertyChanged("Encabezados_Mov11");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov> _Encabezados_Mov11;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Encabezados_Mov_RutasProduccion> Encabezados_Mov_RutasProduccion1
        {
            get
            {
                // Routes that refer to this movement through their Encabezados_Mov1 reference.
                // This is separate from the single Encabezados_Mov_RutasProduccion reference this
                // movement holds.
                if ((_Encabezados_Mov_RutasProduccion1 == null))
                {
                    _Encabezados_Mov_RutasProduccion1 = new TrackableCollection<Encabezados_Mov_RutasProduccion>();
                    _Encabezados_Mov_RutasProduccion1.CollectionChanged += FixupEncabezados_Mov_RutasProduccion1;
                }
                return _Encabezados_Mov_RutasProduccion1;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Mov_RutasProduccion1, value))
                {
                    if ((_Encabezados_Mov_RutasProduccion1 != null))
                    {
                        _Encabezados_Mov_RutasProduccion1.CollectionChanged -= FixupEncabezados_Mov_RutasProduccion1;
                    }
                    _Encabezados_Mov_RutasProduccion1 = value;
                    if ((_Encabezados_Mov_RutasProduccion1 != null))
                    {
                        _Encabezados_Mov_RutasProduccion1.CollectionChanged += FixupEncabezados_Mov_RutasProduccion1;
                    }
                    OnPropertyChanged("Encabezados_Mov_RutasProduccion1");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov_RutasProduccion> _Encabezados_Mov_RutasProduccion1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                // Lazy collection whose items point back through their Encabezados_Mov reference.
                if ((_Rips_Encabezados == null))
                {
                    _Rips_Encabezados = new TrackableCollection<Rips_Encabezados>();
                    _Rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                }
                return _Rips_Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Rips_Encabezados, value))
                {
                    if ((_Rips_Encabezados != null))
                    {
                        _Rips_Encabezados.CollectionChanged -= FixupRips_Encabezados;
                    }
                    _Rips_Encabezados = value;
                    if ((_Rips_Encabezados != null))
                    {
                        _Rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                    }
                    OnPropertyChanged("Rips_Encabezados");
                }
            }
        }
        private TrackableCollection<Rips_Encabezados> _Rips_Encabezados;

        #endregion

        #region PropertyChanged

        /// <summary>
        /// Every property setter calls this with an explicit name. The CallerMemberName default
        /// fills the name only if a call omits it.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists. Unchanged or Modified
            // becomes Modified, while Added and Deleted are left as they are, so a new or deleted
            // entity keeps its pending insert or delete rather than turning into an update.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var propertyChanged = _propertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, and this forwards them to the private event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
        /// <summary>
        /// Backing field that stays null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily creates the tracker, so OnPropertyChanged and OnDeserializedMethod can always
            // use it without a null check.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
    
                return _changeTracker;
            }
            set
            {
                // Accepts any value, including null; after null, the next read creates a new,
                // empty tracker.
                _changeTracker = value;
            }
        }
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. Key setters and every
        /// Fixup method check it.
        /// </summary>
        bool _isDeserializing;

        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set
            {
                _isDeserializing = value;
            }
        }
        /// <summary>
        /// Runs before the serializer fills members. The key setters then stop dropping references,
        /// and the fixups stop editing related collections, while the incoming graph is rebuilt.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag first re-enables fixups for any change made after this point.
            this.IsDeserializing = false;
            // Tracking is switched on here rather than during filling, so the values loaded by
            // deserialization are set before tracking starts.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region NavigationProperty fixup

        /// <summary>
        /// Runs after the CentroCostos field already holds the new value. Example: moving from
        /// center 4 to center 7 removes this movement from center 4's list, adds it to center 7's,
        /// and sets IdCentroCosto to 7. The key setter sees the matching center and keeps the
        /// reference, so IdCentroCosto is notified before CentroCostos. With skipKeys true,
        /// clearing the center would leave IdCentroCosto untouched.
        /// </summary>
        private void FixupCentroCostos(CentroCostos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal is attempted only when the old center lists this movement, so an old center
            // that never listed it gets no Remove call.
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (CentroCostos != null)
            {
                // The new center's list is updated before the key, so the reference, the list and
                // the key agree once the method returns.
                CentroCostos.Encabezados_Mov.Add(this);
                IdCentroCosto = CentroCostos.IdCentro;
            }
            else if (!skipKeys)
            {
                // Clearing the center also nulls the key; that nested setter finds CentroCostos
                // already null and only stores null and notifies.
                IdCentroCosto = null;
            }
        }

        /// <summary>
        /// One-to-one reference with no key. The old partner's back-reference is cleared and the
        /// new partner's is set to this movement.
        /// </summary>
        private void FixupEncabezados_MovEspecial(Encabezados_MovEspecial previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The old partner is detached only if it still points here, so a partner already
            // linked to another movement keeps that link.
            if (previousValue != null && previousValue.Encabezados_Mov == this)
            {
                previousValue.Encabezados_Mov = null;
            }
    
            if (Encabezados_MovEspecial != null)
            {
                Encabezados_MovEspecial.Encabezados_Mov = this;
            }
        }

        /// <summary>
        /// Same steps as FixupCentroCostos, applied to the lot's Encabezados_Mov list and to
        /// IdLote.
        /// </summary>
        private void FixupInventarios_Lotes(Inventarios_Lotes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (Inventarios_Lotes != null)
            {
                Inventarios_Lotes.Encabezados_Mov.Add(this);
                IdLote = Inventarios_Lotes.IdLote;
            }
            else if (!skipKeys)
            {
                IdLote = null;
            }
        }

        /// <summary>
        /// Mirrors FixupEncabezados_MovEspecial for the one-to-one Encabezados_Mov_CostoProm
        /// reference.
        /// </summary>
        private void FixupEncabezados_Mov_CostoProm(Encabezados_Mov_CostoProm previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov == this)
            {
                previousValue.Encabezados_Mov = null;
            }
    
            if (Encabezados_Mov_CostoProm != null)
            {
                Encabezados_Mov_CostoProm.Encabezados_Mov = this;
            }
        }

        /// <summary>
        /// Round trip within this class: the parent's Encabezados_Mov1 list gets this movement, and
        /// the parent's FixupEncabezados_Mov1 handler then sets this movement's Encabezados_Mov2 to
        /// the same parent. The ReferenceEquals check in that setter makes the second assignment a
        /// no-op.
        /// </summary>
        private void FixupEncabezados_Mov2(Encabezados_Mov previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov1.Contains(this))
            {
                previousValue.Encabezados_Mov1.Remove(this);
            }
    
            if (Encabezados_Mov2 != null)
            {
                Encabezados_Mov2.Encabezados_Mov1.Add(this);
                // Copies the parent's IdEncabMov at this moment; if the parent's key changes
                // later, IdEncabMov2 is not updated by this method.
                IdEncabMov2 = Encabezados_Mov2.IdEncabMov;
            }
            else if (!skipKeys)
            {
                IdEncabMov2 = null;
            }
        }

        /// <summary>
        /// Same steps for the route reference, its Encabezados_Mov list and IdRutaEncMov.
        /// </summary>
        private void FixupEncabezados_Mov_RutasProduccion(Encabezados_Mov_RutasProduccion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (Encabezados_Mov_RutasProduccion != null)
            {
                Encabezados_Mov_RutasProduccion.Encabezados_Mov.Add(this);
                IdRutaEncMov = Encabezados_Mov_RutasProduccion.IdRutaEncMov;
            }
            else if (!skipKeys)
            {
                IdRutaEncMov = null;
            }
        }

        /// <summary>
        /// Works like FixupEncabezados_Mov2, but uses the parent's Encabezados_Mov11 list and
        /// IdEncabMov3.
        /// </summary>
        private void FixupEncabezados_Mov3(Encabezados_Mov previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov11.Contains(this))
            {
                previousValue.Encabezados_Mov11.Remove(this);
            }
    
            if (Encabezados_Mov3 != null)
            {
                Encabezados_Mov3.Encabezados_Mov11.Add(this);
                IdEncabMov3 = Encabezados_Mov3.IdEncabMov;
            }
            else if (!skipKeys)
            {
                IdEncabMov3 = null;
            }
        }

        /// <summary>
        /// Takes no skipKeys parameter and has no else branch: IdBodega is non-nullable, so
        /// removing the warehouse keeps the last id.
        /// </summary>
        private void FixupInventarios_Bodegas(Inventarios_Bodegas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (Inventarios_Bodegas != null)
            {
                Inventarios_Bodegas.Encabezados_Mov.Add(this);
                IdBodega = Inventarios_Bodegas.IdBodega;
            }
        }

        /// <summary>
        /// Same pattern with the currency's Encabezados_Mov list and the nullable IdMoneda.
        /// </summary>
        private void FixupMonedas(Monedas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (Monedas != null)
            {
                Monedas.Encabezados_Mov.Add(this);
                IdMoneda = Monedas.IdMoneda;
            }
            else if (!skipKeys)
            {
                IdMoneda = null;
            }
        }

        /// <summary>
        /// Same pattern with the property entity's Encabezados_Mov list and the nullable
        /// IdInmueble.
        /// </summary>
        private void FixupPH_Inmuebles(PH_Inmuebles previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (PH_Inmuebles != null)
            {
                PH_Inmuebles.Encabezados_Mov.Add(this);
                IdInmueble = PH_Inmuebles.IdInmueble;
            }
            else if (!skipKeys)
            {
                IdInmueble = null;
            }
        }

        /// <summary>
        /// The client's key is written to IdEmpleado, and this movement goes in the client's
        /// Encabezados_Mov list.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (Clientes != null)
            {
                Clientes.Encabezados_Mov.Add(this);
                IdEmpleado = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                IdEmpleado = null;
            }
        }

        /// <summary>
        /// The client's key is written to IdVendedor, and this movement goes in the client's
        /// Encabezados_Mov1 list rather than Encabezados_Mov.
        /// </summary>
        private void FixupClientes1(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov1.Contains(this))
            {
                previousValue.Encabezados_Mov1.Remove(this);
            }
    
            if (Clientes1 != null)
            {
                Clientes1.Encabezados_Mov1.Add(this);
                IdVendedor = Clientes1.IdCliente;
            }
            else if (!skipKeys)
            {
                IdVendedor = null;
            }
        }

        /// <summary>
        /// Uses the client's Encabezados_Mov2 list and the non-nullable IdCliente. Removing the
        /// client leaves the last id in place.
        /// </summary>
        private void FixupClientes2(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov2.Contains(this))
            {
                previousValue.Encabezados_Mov2.Remove(this);
            }
    
            if (Clientes2 != null)
            {
                Clientes2.Encabezados_Mov2.Add(this);
                IdCliente = Clientes2.IdCliente;
            }
        }

        /// <summary>
        /// The non-nullable IdInventario is copied when an item is set and kept when the reference
        /// is cleared.
        /// </summary>
        private void FixupInventarios(Inventarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (Inventarios != null)
            {
                Inventarios.Encabezados_Mov.Add(this);
                IdInventario = Inventarios.IdInventario;
            }
        }

        /// <summary>
        /// Same steps for the first unit reference, the unit's Encabezados_Mov list and IdUnidad.
        /// </summary>
        private void FixupInventarios_Unidades(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (Inventarios_Unidades != null)
            {
                Inventarios_Unidades.Encabezados_Mov.Add(this);
                IdUnidad = Inventarios_Unidades.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidad = null;
            }
        }

        /// <summary>
        /// Same steps for the second unit reference, but with the unit's Encabezados_Mov1 list and
        /// IdUnidad1.
        /// </summary>
        private void FixupInventarios_Unidades1(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov1.Contains(this))
            {
                previousValue.Encabezados_Mov1.Remove(this);
            }
    
            if (Inventarios_Unidades1 != null)
            {
                Inventarios_Unidades1.Encabezados_Mov1.Add(this);
                IdUnidad1 = Inventarios_Unidades1.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidad1 = null;
            }
        }

        /// <summary>
        /// Adds this movement to the header's Encabezados_Mov list and copies IdEncab. There is no
        /// reset branch, because the key is non-nullable.
        /// </summary>
        private void FixupEncabezados(Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_Mov.Contains(this))
            {
                previousValue.Encabezados_Mov.Remove(this);
            }
    
            if (Encabezados != null)
            {
                Encabezados.Encabezados_Mov.Add(this);
                IdEncab = Encabezados.IdEncab;
            }
        }

        /// <summary>
        /// Collection handler. Added items get this movement as their Encabezados_Mov, and removed
        /// items lose it. An event with neither NewItems nor OldItems, such as a reset, changes
        /// nothing here.
        /// </summary>
        private void FixupEncabezados_Cierres_Docs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // New items are linked before old items are unlinked, so with a replace that swaps
                // an item for itself, the item ends up unlinked.
                foreach (Encabezados_Cierres_Docs item in e.NewItems)
                {
                    item.Encabezados_Mov = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cierres_Docs item in e.OldItems)
                {
                    // Only items still pointing at this movement are cleared, so an item that was
                    // given another movement before leaving this list keeps that newer link.
                    if (ReferenceEquals(item.Encabezados_Mov, this))
                    {
                        item.Encabezados_Mov = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same add-then-remove handling for Encabezados_Cont items through their Encabezados_Mov
        /// reference.
        /// </summary>
        private void FixupEncabezados_Cont(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Cont item in e.NewItems)
                {
                    item.Encabezados_Mov = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cont item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Mov, this))
                    {
                        item.Encabezados_Mov = null;
                    }
                }
            }
        }

        /// <summary>
        /// Items of the first crossing list link back through Encabezados_Mov.
        /// </summary>
        private void FixupEncabezados_Mov_Cruces(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov_Cruces item in e.NewItems)
                {
                    item.Encabezados_Mov = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov_Cruces item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Mov, this))
                    {
                        item.Encabezados_Mov = null;
                    }
                }
            }
        }

        /// <summary>
        /// Items of the second crossing list link back through Encabezados_Mov1, so the same item
        /// can belong to two movements in different roles.
        /// </summary>
        private void FixupEncabezados_Mov_Cruces1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov_Cruces item in e.NewItems)
                {
                    item.Encabezados_Mov1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov_Cruces item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Mov1, this))
                    {
                        item.Encabezados_Mov1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Setting item.Encabezados_Mov2 runs FixupEncabezados_Mov2 on the child, which copies this
        /// movement's IdEncabMov into the child's IdEncabMov2. Removing a child that still points
        /// here clears that reference, and with it the child's IdEncabMov2.
        /// </summary>
        private void FixupEncabezados_Mov1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    item.Encabezados_Mov2 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Mov2, this))
                    {
                        item.Encabezados_Mov2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same handling for the Encabezados_Mov11 list, through each child's Encabezados_Mov3
        /// reference and IdEncabMov3.
        /// </summary>
        private void FixupEncabezados_Mov11(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    item.Encabezados_Mov3 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Mov3, this))
                    {
                        item.Encabezados_Mov3 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Route items in this list are linked or unlinked through their Encabezados_Mov1
        /// reference, never through Encabezados_Mov.
        /// </summary>
        private void FixupEncabezados_Mov_RutasProduccion1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov_RutasProduccion item in e.NewItems)
                {
                    // Production routes added here point back through their Encabezados_Mov1
                    // navigation.
                    item.Encabezados_Mov1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov_RutasProduccion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Mov1, this))
                    {
                        item.Encabezados_Mov1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Last collection handler. It sets or clears each Rips_Encabezados item's Encabezados_Mov
        /// reference in the same way as the others.
        /// </summary>
        private void FixupRips_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Rips_Encabezados item in e.NewItems)
                {
                    item.Encabezados_Mov = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Mov, this))
                    {
                        item.Encabezados_Mov = null;
                    }
                }
            }
        }
        #endregion
    
    }
}
