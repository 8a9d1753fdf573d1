/*
 * Holds one row of account audit data as a plain property bag. Each public property reads and
 * writes its own private backing field with no validation, conversion or change notification, so
 * whatever a caller assigns comes back unchanged. No member reads another, so calls can come in
 * any order and properties share no state. Identifiers, flags, amounts and user and time stamps
 * sit beside text fields whose names mirror the identifier fields, and nothing here keeps the two
 * in step.
 */
namespace Lansazo.DataAccess {
    public partial class Audit_Cuentas_NoRef {
        
        /// <summary>
        /// Starts at zero on a new instance. Because it is a non-nullable int, zero cannot be told
        /// apart from an identifier that was deliberately set to zero.
        /// </summary>
        private int _IdAudit_Cuentas;
        
        private int _IdCuenta;
        
        /// <summary>
        /// Strings start as null rather than empty, so readers of CodCuenta, NomCuenta and the
        /// other string properties must handle null until a value is assigned.
        /// </summary>
        private string _CodCuenta;
        
        private string _NomCuenta;
        
        private int _IdCuentaTipo;
        
        /// <summary>
        /// Unlike IdCuentaTipo and IdTipoPuc, this is nullable, so an absent value is null instead
        /// of zero and HasValue tells the two cases apart.
        /// </summary>
        private System.Nullable<int> _IdClasif;
        
        private System.Nullable<int> _IdGrupoCuenta;
        
        private bool _EsActivo;
        
        private bool _EsEspecial;
        
        private bool _DetallarCliente;
        
        private int _IdTipoPuc;
        
        /// <summary>
        /// ValorBase and ValorPorcentaje are nullable decimals, so null (never assigned) differs
        /// from an assigned 0m. No range or scale is enforced, so a value such as 150 is stored
        /// exactly as given.
        /// </summary>
        private System.Nullable<decimal> _ValorBase;
        
        private System.Nullable<decimal> _ValorPorcentaje;
        
        private bool _EsIncluirCC;
        
        private bool _EsDeducible;
        
        private bool _Sist_EsProcesado;
        
        /// <summary>
        /// A plain int with no enumeration behind it in this class, so any integer, including a
        /// negative one, is accepted and kept as is.
        /// </summary>
        private int _Sist_TipoOperacion;
        
        private int _Sist_IdUsuario;
        
        private string _Sist_NomUsuario;
        
        /// <summary>
        /// Because it is non-nullable, an instance whose Sist_Fecha was never assigned reports
        /// DateTime.MinValue, not null. FechaCreacion and FechaUltModificacion differ here, since
        /// they start as null.
        /// </summary>
        private System.DateTime _Sist_Fecha;
        
        /// <summary>
        /// AdNomCuentaTipo, AdNomClasif, AdNomGrupoCuenta and AdNomTipoPuc are separate strings.
        /// Changing IdCuentaTipo, IdClasif, IdGrupoCuenta or IdTipoPuc does not update them, so a
        /// caller that changes an identifier must also set the matching text if the two need to
        /// agree.
        /// </summary>
        private string _AdNomCuentaTipo;
        
        private string _AdNomClasif;
        
        private string _AdNomGrupoCuenta;
        
        private string _AdNomTipoPuc;
        
        private bool _ExcluirInfReteFte;
        
        private bool _EsNotGAAP;
        
        private bool _EsIFRS;
        
        /// <summary>
        /// NomCuentaIFRS and CodCuentaIFRS are independent of EsIFRS, so setting the flag to false
        /// leaves them as they were.
        /// </summary>
        private string _NomCuentaIFRS;
        
        private string _CodCuentaIFRS;
        
        private System.Nullable<System.DateTime> _FechaCreacion;
        
        private System.Nullable<System.DateTime> _FechaUltModificacion;
        
        /// <summary>
        /// Every property in this class follows this pattern: the getter returns the field and the
        /// setter overwrites it, with no equality check and no event. Assigning the same value
        /// twice therefore has no effect beyond storing it again.
        /// </summary>
        public int IdAudit_Cuentas {
            get {
                return this._IdAudit_Cuentas;
            }
            set {
                this._IdAudit_Cuentas = value;
            }
        }
        
        public int IdCuenta {
            get {
                return this._IdCuenta;
            }
            set {
                this._IdCuenta = value;
            }
        }
        
        public string CodCuenta {
            get {
                return this._CodCuenta;
            }
            set {
                this._CodCuenta = value;
            }
        }
        
        public string NomCuenta {
            get {
                return this._NomCuenta;
            }
            set {
                this._NomCuenta = value;
            }
        }
        
        public int IdCuentaTipo {
            get {
                return this._IdCuentaTipo;
            }
            set {
                this._IdCuentaTipo = value;
            }
        }
        
        public System.Nullable<int> IdClasif {
            get {
                return this._IdClasif;
            }
            set {
                this._IdClasif = value;
            }
        }
        
        public System.Nullable<int> IdGrupoCuenta {
            get {
                return this._IdGrupoCuenta;
            }
            set {
                this._IdGrupoCuenta = value;
            }
        }
        
        public bool EsActivo {
            get {
                return this._EsActivo;
            }
            set {
                this._EsActivo = value;
            }
        }
        
        public bool EsEspecial {
            get {
                return this._EsEspecial;
            }
            set {
                this._EsEspecial = value;
            }
        }
        
        public bool DetallarCliente {
            get {
                return this._DetallarCliente;
            }
            set {
                this._DetallarCliente = value;
            }
        }
        
        public int IdTipoPuc {
            get {
                return this._IdTipoPuc;
            }
            set {
                this._IdTipoPuc = value;
            }
        }
        
        public System.Nullable<decimal> ValorBase {
            get {
                return this._ValorBase;
            }
            set {
                this._ValorBase = value;
            }
        }
        
        public System.Nullable<decimal> ValorPorcentaje {
            get {
                return this._ValorPorcentaje;
            }
            set {
                this._ValorPorcentaje = value;
            }
        }
        
        public bool EsIncluirCC {
            get {
                return this._EsIncluirCC;
            }
            set {
                this._EsIncluirCC = value;
            }
        }
        
        public bool EsDeducible {
            get {
                return this._EsDeducible;
            }
            set {
                this._EsDeducible = value;
            }
        }
        
        public bool Sist_EsProcesado {
            get {
                return this._Sist_EsProcesado;
            }
            set {
                this._Sist_EsProcesado = value;
            }
        }
        
        public int Sist_TipoOperacion {
            get {
                return this._Sist_TipoOperacion;
            }
            set {
                this._Sist_TipoOperacion = value;
            }
        }
        
        public int Sist_IdUsuario {
            get {
                return this._Sist_IdUsuario;
            }
            set {
                this._Sist_IdUsuario = value;
            }
        }
        
        public string Sist_NomUsuario {
            get {
                return this._Sist_NomUsuario;
            }
            set {
                this._Sist_NomUsuario = value;
            }
        }
        
        public System.DateTime Sist_Fecha {
            get {
                return this._Sist_Fecha;
            }
            set {
                this._Sist_Fecha = value;
            }
        }
        
        public string AdNomCuentaTipo {
            get {
                return this._AdNomCuentaTipo;
            }
            set {
                this._AdNomCuentaTipo = value;
            }
        }
        
        public string AdNomClasif {
            get {
                return this._AdNomClasif;
            }
            set {
                this._AdNomClasif = value;
            }
        }
        
        public string AdNomGrupoCuenta {
            get {
                return this._AdNomGrupoCuenta;
            }
            set {
                this._AdNomGrupoCuenta = value;
            }
        }
        
        public string AdNomTipoPuc {
            get {
                return this._AdNomTipoPuc;
            }
            set {
                this._AdNomTipoPuc = value;
            }
        }
        
        public bool ExcluirInfReteFte {
            get {
                return this._ExcluirInfReteFte;
            }
            set {
                this._ExcluirInfReteFte = value;
            }
        }
        
        public bool EsNotGAAP {
            get {
                return this._EsNotGAAP;
            }
            set {
                this._EsNotGAAP = value;
            }
        }
        
        public bool EsIFRS {
            get {
                return this._EsIFRS;
            }
            set {
                this._EsIFRS = value;
            }
        }
        
        public string NomCuentaIFRS {
            get {
                return this._NomCuentaIFRS;
            }
            set {
                this._NomCuentaIFRS = value;
            }
        }
        
        public string CodCuentaIFRS {
            get {
                return this._CodCuentaIFRS;
            }
            set {
                this._CodCuentaIFRS = value;
            }
        }
        
        /// <summary>
        /// FechaCreacion and FechaUltModificacion are never filled in automatically. Both stay null
        /// until a caller assigns them, and their order is not checked, so FechaUltModificacion may
        /// hold an earlier value than FechaCreacion.
        /// </summary>
        public System.Nullable<System.DateTime> FechaCreacion {
            get {
                return this._FechaCreacion;
            }
            set {
                this._FechaCreacion = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaUltModificacion {
            get {
                return this._FechaUltModificacion;
            }
            set {
                this._FechaUltModificacion = value;
            }
        }
    }
}
