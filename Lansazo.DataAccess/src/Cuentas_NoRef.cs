/*
 * A plain data holder for an account. It has scalar fields for codes, names, flags, amounts and
 * dates, plus navigation properties that hold a single related object or a collection of them, all
 * of _NoRef types. Every accessor only reads or writes its backing field, with no validation,
 * change tracking or notification. Nothing ties a navigation property to any id field, so callers
 * that set one must set the other themselves. The class is partial, so other declarations may add
 * members, and the constructor leaves every field at its default.
 */
namespace Lansazo.DataAccess {
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Cuentas
    /// </summary>
    /// <remarks>
    /// Type: Cuentas
    /// </remarks>
    public partial class Cuentas_NoRef {
        /// <summary>
        /// With the empty constructor, a new account reads IdCuenta, IdCuentaTipo and IdTipoPuc as
        /// 0 and every bool as false. Every string, nullable value and navigation property reads
        /// null.
        /// </summary>
        private int _idCuenta;
        private string _codCuenta;
        private string _nomCuenta;
        private int _idCuentaTipo;
        /// <summary>
        /// Nullable, so an unset IdClasif or IdGrupoCuenta reads null, unlike IdCuentaTipo and
        /// IdTipoPuc, which read 0 when never set.
        /// </summary>
        private Nullable<int> _idClasif;
        private Nullable<int> _idGrupoCuenta;
        private bool _esActivo;
        private bool _esEspecial;
        private bool _detallarCliente;
        private int _idTipoPuc;
        /// <summary>
        /// Nullable amounts. C# lifted arithmetic turns any expression with a null operand into
        /// null; for example, ValorBase 1000 times a null ValorPorcentaje gives null, not 0.
        /// </summary>
        private Nullable<decimal> _valorBase;
        private Nullable<decimal> _valorPorcentaje;
        private bool _esIncluirCC;
        private bool _esDeducible;
        private bool _excluirInfReteFte;
        private bool _esNotGAAP;
        private bool _esIFRS;
        private string _nomCuentaIFRS;
        private string _codCuentaIFRS;
        /// <summary>
        /// Neither date is filled in automatically; both stay null until assigned.
        /// </summary>
        private Nullable<System.DateTime> _fechaCreacion;
        private Nullable<System.DateTime> _fechaUltModificacion;
        /// <summary>
        /// Collection navigation fields are null until a collection is assigned, because no code
        /// here creates one.
        /// </summary>
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.ConciliacionBanc_Cruces_NoRef> _conciliacionBancCruces;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.ConciliacionBanc_Encabezados_NoRef> _conciliacionBancEncabezados;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.ConciliacionBanc_MovExtracto_NoRef> _conciliacionBancMovExtracto;
        /// <summary>
        /// Two separate collections of the same element type; adding an item to one does not add it
        /// to or remove it from the other.
        /// </summary>
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Contabilizaciones_Costos_NoRef> _contabilizacionesCostos;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Contabilizaciones_Costos_NoRef> _contabilizacionesCostos1;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Contabilizaciones_Det_NoRef> _contabilizacionesDet;
        /// <summary>
        /// Single-object navigation fields, each set on its own and never derived from any id
        /// field.
        /// </summary>
        private Lansazo.DataAccess.Cuentas_Clasificacion_NoRef _cuentasClasificacion;
        private Lansazo.DataAccess.Cuentas_Tipos_NoRef _cuentasTipos;
        private Lansazo.DataAccess.Cuentas_TiposPuc_NoRef _cuentasTiposPuc;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Encabezados_Cont_NoRef> _encabezadosCont;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Inventarios_ActivosFijos_Cruces_NoRef> _inventariosActivosFijosCruces;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.MediosMag_Cuentas_Especiales_NoRef> _mediosMagCuentasEspeciales;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Nomina_Configuracion_Cuentas_NoRef> _nominaConfiguracionCuentas;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Nomina_Configuracion_NoRef> _nominaConfiguracion;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Clientes_NoRef> _clientes;
        /// <summary>
        /// The counterpart of Cuentas_Grupos_NoRef.Cuentas; a change on either side leaves the
        /// other side as it was.
        /// </summary>
        private Lansazo.DataAccess.Cuentas_Grupos_NoRef _cuentasGrupos;
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.MediosMag_CuentasFormato_NoRef> _mediosMagCuentasFormato;
        
        /// <summary>
        /// Leaves every field at its default, so the caller must create any collection before
        /// adding to it.
        /// </summary>
        public Cuentas_NoRef() {
        }
        
        /// <summary>
        /// IdCuenta
        /// </summary>
        /// <remarks>
        /// Type: System.Int32
        /// </remarks>
        public int IdCuenta {
            // Any int is stored, including 0 or negative values; nothing checks for duplicates.
            get {
                return this._idCuenta;
            }
            set {
                this._idCuenta = value;
            }
        }
        
        /// <summary>
        /// CodCuenta
        /// </summary>
        /// <remarks>
        /// Type: System.String
        /// </remarks>
        public string CodCuenta {
            get {
                return this._codCuenta;
            }
            // Null, empty or untrimmed codes are stored as given.
            set {
                this._codCuenta = value;
            }
        }
        
        /// <summary>
        /// NomCuenta
        /// </summary>
        /// <remarks>
        /// Type: System.String
        /// </remarks>
        public string NomCuenta {
            get {
                return this._nomCuenta;
            }
            set {
                this._nomCuenta = value;
            }
        }
        
        /// <summary>
        /// IdCuentaTipo
        /// </summary>
        /// <remarks>
        /// Type: System.Int32
        /// </remarks>
        public int IdCuentaTipo {
            // Non-nullable: 0 comes back both when the value was never set and when 0 was
            // assigned, so callers cannot tell those two cases apart.
            get {
                return this._idCuentaTipo;
            }
            set {
                this._idCuentaTipo = value;
            }
        }
        
        /// <summary>
        /// IdClasif
        /// </summary>
        /// <remarks>
        /// Type: System.Nullable`1[System.Int32]
        /// </remarks>
        public Nullable<int> IdClasif {
            // Read .Value only after checking HasValue; .Value on a null IdClasif throws
            // InvalidOperationException.
            get {
                return this._idClasif;
            }
            set {
                this._idClasif = value;
            }
        }
        
        /// <summary>
        /// IdGrupoCuenta
        /// </summary>
        /// <remarks>
        /// Type: System.Nullable`1[System.Int32]
        /// </remarks>
        public Nullable<int> IdGrupoCuenta {
            // Nullable here, while Cuentas_Grupos_NoRef.IdGrupoCuenta is a plain int, so an
            // account may carry no group id even though every group has one.
            get {
                return this._idGrupoCuenta;
            }
            // Assigning an id does not look up, replace or clear Cuentas_Grupos.
            set {
                this._idGrupoCuenta = value;
            }
        }
        
        /// <summary>
        /// EsActivo
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool EsActivo {
            get {
                return this._esActivo;
            }
            // Like every flag here it defaults to false, and setting it changes no other flag.
            set {
                this._esActivo = value;
            }
        }
        
        /// <summary>
        /// EsEspecial
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool EsEspecial {
            get {
                return this._esEspecial;
            }
            set {
                this._esEspecial = value;
            }
        }
        
        /// <summary>
        /// DetallarCliente
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool DetallarCliente {
            get {
                return this._detallarCliente;
            }
            set {
                this._detallarCliente = value;
            }
        }
        
        /// <summary>
        /// IdTipoPuc
        /// </summary>
        /// <remarks>
        /// Type: System.Int32
        /// </remarks>
        public int IdTipoPuc {
            // Also non-nullable, so it defaults to 0, and no code links it to Cuentas_TiposPuc.
            get {
                return this._idTipoPuc;
            }
            set {
                this._idTipoPuc = value;
            }
        }
        
        /// <summary>
        /// ValorBase
        /// </summary>
        /// <remarks>
        /// Type: System.Nullable`1[System.Decimal]
        /// </remarks>
        public Nullable<decimal> ValorBase {
            get {
                return this._valorBase;
            }
            set {
                this._valorBase = value;
            }
        }
        
        /// <summary>
        /// ValorPorcentaje
        /// </summary>
        /// <remarks>
        /// Type: System.Nullable`1[System.Decimal]
        /// </remarks>
        public Nullable<decimal> ValorPorcentaje {
            get {
                return this._valorPorcentaje;
            }
            // Any decimal, negative included, is stored, and null is allowed; no range is
            // enforced.
            set {
                this._valorPorcentaje = value;
            }
        }
        
        /// <summary>
        /// EsIncluirCC
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool EsIncluirCC {
            get {
                return this._esIncluirCC;
            }
            set {
                this._esIncluirCC = value;
            }
        }
        
        /// <summary>
        /// EsDeducible
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool EsDeducible {
            get {
                return this._esDeducible;
            }
            set {
                this._esDeducible = value;
            }
        }
        
        /// <summary>
        /// ExcluirInfReteFte
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool ExcluirInfReteFte {
            get {
                return this._excluirInfReteFte;
            }
            set {
                this._excluirInfReteFte = value;
            }
        }
        
        /// <summary>
        /// EsNotGAAP
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool EsNotGAAP {
            get {
                return this._esNotGAAP;
            }
            set {
                this._esNotGAAP = value;
            }
        }
        
        /// <summary>
        /// EsIFRS
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool EsIFRS {
            // Setting EsIFRS neither fills nor clears NomCuentaIFRS or CodCuentaIFRS; the three
            // values are stored separately.
            get {
                return this._esIFRS;
            }
            set {
                this._esIFRS = value;
            }
        }
        
        /// <summary>
        /// NomCuentaIFRS
        /// </summary>
        /// <remarks>
        /// Type: System.String
        /// </remarks>
        public string NomCuentaIFRS {
            get {
                return this._nomCuentaIFRS;
            }
            // Stored even when EsIFRS is false.
            set {
                this._nomCuentaIFRS = value;
            }
        }
        
        /// <summary>
        /// CodCuentaIFRS
        /// </summary>
        /// <remarks>
        /// Type: System.String
        /// </remarks>
        public string CodCuentaIFRS {
            get {
                return this._codCuentaIFRS;
            }
            // Null or empty is accepted, and it is not compared with CodCuenta.
            set {
                this._codCuentaIFRS = value;
            }
        }
        
        /// <summary>
        /// FechaCreacion
        /// </summary>
        /// <remarks>
        /// Type: System.Nullable`1[System.DateTime]
        /// </remarks>
        public Nullable<System.DateTime> FechaCreacion {
            // A null value means no date was set; test HasValue rather than comparing with
            // DateTime.MinValue.
            get {
                return this._fechaCreacion;
            }
            set {
                this._fechaCreacion = value;
            }
        }
        
        /// <summary>
        /// FechaUltModificacion
        /// </summary>
        /// <remarks>
        /// Type: System.Nullable`1[System.DateTime]
        /// </remarks>
        public Nullable<System.DateTime> FechaUltModificacion {
            get {
                return this._fechaUltModificacion;
            }
            // Not updated when other setters run; it changes only when assigned directly.
            set {
                this._fechaUltModificacion = value;
            }
        }
        
        /// <summary>
        /// ConciliacionBanc_Cruces (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.ConciliacionBanc_Cruces_NoRef> ConciliacionBanc_Cruces {
            // Virtual, so a derived type can override this accessor; the base getter returns the
            // field, which is null unless assigned.
            get {
                return this._conciliacionBancCruces;
            }
            // The collection is stored by reference, so later changes made through either
            // reference are visible through both.
            set {
                this._conciliacionBancCruces = value;
            }
        }
        
        /// <summary>
        /// ConciliacionBanc_Encabezados (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.ConciliacionBanc_Encabezados_NoRef> ConciliacionBanc_Encabezados {
            get {
                return this._conciliacionBancEncabezados;
            }
            set {
                this._conciliacionBancEncabezados = value;
            }
        }
        
        /// <summary>
        /// ConciliacionBanc_MovExtracto (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.ConciliacionBanc_MovExtracto_NoRef> ConciliacionBanc_MovExtracto {
            get {
                return this._conciliacionBancMovExtracto;
            }
            set {
                this._conciliacionBancMovExtracto = value;
            }
        }
        
        /// <summary>
        /// Contabilizaciones_Costos (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Contabilizaciones_Costos_NoRef> Contabilizaciones_Costos {
            // Independent of Contabilizaciones_Costos1, although both hold
            // Contabilizaciones_Costos_NoRef items.
            get {
                return this._contabilizacionesCostos;
            }
            set {
                this._contabilizacionesCostos = value;
            }
        }
        
        /// <summary>
        /// Contabilizaciones_Costos1 (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Contabilizaciones_Costos_NoRef> Contabilizaciones_Costos1 {
            // An item may appear in this collection, in Contabilizaciones_Costos, in both or in
            // neither; nothing here checks.
            get {
                return this._contabilizacionesCostos1;
            }
            set {
                this._contabilizacionesCostos1 = value;
            }
        }
        
        /// <summary>
        /// Contabilizaciones_Det (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Contabilizaciones_Det_NoRef> Contabilizaciones_Det {
            get {
                return this._contabilizacionesDet;
            }
            set {
                this._contabilizacionesDet = value;
            }
        }
        
        /// <summary>
        /// Cuentas_Clasificacion (NavProp)
        /// </summary>
        public virtual Lansazo.DataAccess.Cuentas_Clasificacion_NoRef Cuentas_Clasificacion {
            // Returns null when nothing was assigned, even if IdClasif holds a value.
            get {
                return this._cuentasClasificacion;
            }
            set {
                this._cuentasClasificacion = value;
            }
        }
        
        /// <summary>
        /// Cuentas_Tipos (NavProp)
        /// </summary>
        public virtual Lansazo.DataAccess.Cuentas_Tipos_NoRef Cuentas_Tipos {
            get {
                return this._cuentasTipos;
            }
            // Assigning an object leaves IdCuentaTipo unchanged, and assigning IdCuentaTipo leaves
            // this reference unchanged.
            set {
                this._cuentasTipos = value;
            }
        }
        
        /// <summary>
        /// Cuentas_TiposPuc (NavProp)
        /// </summary>
        public virtual Lansazo.DataAccess.Cuentas_TiposPuc_NoRef Cuentas_TiposPuc {
            // Can be null while IdTipoPuc holds a nonzero value, since neither setter touches the
            // other.
            get {
                return this._cuentasTiposPuc;
            }
            set {
                this._cuentasTiposPuc = value;
            }
        }
        
        /// <summary>
        /// Encabezados_Cont (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Encabezados_Cont_NoRef> Encabezados_Cont {
            // Enumerate only after a null check, as with every collection navigation property
            // here.
            get {
                return this._encabezadosCont;
            }
            set {
                this._encabezadosCont = value;
            }
        }
        
        /// <summary>
        /// Inventarios_ActivosFijos_Cruces (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Inventarios_ActivosFijos_Cruces_NoRef> Inventarios_ActivosFijos_Cruces {
            get {
                return this._inventariosActivosFijosCruces;
            }
            // Assigning null drops only this account's reference; the items of the previous
            // collection are not changed.
            set {
                this._inventariosActivosFijosCruces = value;
            }
        }
        
        /// <summary>
        /// MediosMag_Cuentas_Especiales (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.MediosMag_Cuentas_Especiales_NoRef> MediosMag_Cuentas_Especiales {
            get {
                return this._mediosMagCuentasEspeciales;
            }
            set {
                this._mediosMagCuentasEspeciales = value;
            }
        }
        
        /// <summary>
        /// Nomina_Configuracion_Cuentas (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Nomina_Configuracion_Cuentas_NoRef> Nomina_Configuracion_Cuentas {
            get {
                return this._nominaConfiguracionCuentas;
            }
            set {
                this._nominaConfiguracionCuentas = value;
            }
        }
        
        /// <summary>
        /// Nomina_Configuracion (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Nomina_Configuracion_NoRef> Nomina_Configuracion {
            // Kept separate from Nomina_Configuracion_Cuentas; the two collections are never
            // merged or compared.
            get {
                return this._nominaConfiguracion;
            }
            set {
                this._nominaConfiguracion = value;
            }
        }
        
        /// <summary>
        /// Clientes (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Clientes_NoRef> Clientes {
            get {
                return this._clientes;
            }
            // Replacing the collection does not change the Cuentas reference of the items in it,
            // if those types have one.
            set {
                this._clientes = value;
            }
        }
        
        /// <summary>
        /// Cuentas_Grupos (NavProp)
        /// </summary>
        public virtual Lansazo.DataAccess.Cuentas_Grupos_NoRef Cuentas_Grupos {
            get {
                return this._cuentasGrupos;
            }
            // Setting this adds the account to the group's Cuentas collection and changes
            // IdGrupoCuenta in neither case; update those separately so both sides agree.
            set {
                this._cuentasGrupos = value;
            }
        }
        
        /// <summary>
        /// MediosMag_CuentasFormato (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.MediosMag_CuentasFormato_NoRef> MediosMag_CuentasFormato {
            // Null until assigned, like every other collection on this class.
            get {
                return this._mediosMagCuentasFormato;
            }
            set {
                this._mediosMagCuentasFormato = value;
            }
        }
    }
}
