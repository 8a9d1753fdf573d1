    /*
     * Holds one row of column values as a mutable record: 48 private fields, each read and written
     * through a public property of the same type. Each getter returns its field, and each setter
     * overwrites it with no check, conversion or side effect. Nothing here computes or validates,
     * so whoever fills an instance decides every value. Any field never set keeps its CLR default:
     * null for strings and nullable types, 0 for int. The class is partial and none of its members
     * has a serialization attribute, unlike GetLibroDiario_Result below, whose properties are all
     * data members of a reference-tracking contract.
     */
    using System;

namespace Lansazo.DataAccess {
    
    public partial class GetLibroAuxiliar_Result_NoRef {
        
        /// <summary>
        /// Plain int, so an instance whose Orden was never set reads 0, which cannot be told apart
        /// from a stored 0; IdEncabCont, Factor, IdEmpresa, IdCuentaTipo, IdClase, IdDocumento and
        /// IdEncab behave the same.
        /// </summary>
        private int orden;
        /// <summary>
        /// Nullable int: null means no value was supplied, and HasValue tells that apart from 0;
        /// Mess, IdInventario, IdAbonaDoc, IdAbonaDif and IdCentroCosto work the same way.
        /// </summary>
        private System.Nullable<int> anno;
        private System.Nullable<int> mess;
        /// <summary>
        /// CodCuenta and CodCuenta2 are independent strings; nothing in this class derives one from
        /// the other, so each has to be assigned on its own.
        /// </summary>
        private string codCuenta;
        private string codCuenta2;
        private string nomCuenta;
        private string descripCuenta;
        /// <summary>
        /// Nullable here, while GetLibroDiario_Result declares IdCliente as a plain int; copying a
        /// value across needs a rule for null, for example idCliente.GetValueOrDefault() turns null
        /// into 0.
        /// </summary>
        private System.Nullable<int> idCliente;
        private string nomTercero;
        private string mesLetras;
        /// <summary>
        /// Null passes through the property unchanged; no default date such as DateTime.MinValue is
        /// substituted.
        /// </summary>
        private System.Nullable<System.DateTime> fecha;
        /// <summary>
        /// Debito and Credito are decimal? here but plain decimal in GetLibroDiario_Result, so a
        /// row with no value holds null (HasValue false) instead of 0m. Lifted arithmetic spreads
        /// null: Debito null and Credito 150m give Debito - Credito = null, while
        /// GetValueOrDefault() on both gives -150m.
        /// </summary>
        private System.Nullable<decimal> debito;
        private System.Nullable<decimal> credito;
        private string nota;
        private string docRef;
        private string doc;
        private string docFC;
        private int idEncabCont;
        private int factor;
        private int idEmpresa;
        private string codDocumento;
        private int idCuentaTipo;
        private System.Nullable<int> idInventario;
        private System.Nullable<int> idAbonaDoc;
        private System.Nullable<int> idAbonaDif;
        private string empresaCodigo;
        private int idClase;
        private System.Nullable<int> idCentroCosto;
        private string nomCentroCosto;
        private int idDocumento;
        private int idEncab;
        /// <summary>
        /// RetencionBase, RetencionPorc and RetencionBaseCuenta are separate nullable decimals; no
        /// product or ratio of them is computed here, so any derived amount has to come from the
        /// code that fills the object.
        /// </summary>
        private System.Nullable<decimal> retencionBase;
        private System.Nullable<decimal> retencionPorc;
        private System.Nullable<decimal> retencionBaseCuenta;
        private string identificacion;
        private string nomEmpleado;
        private string nomCiudad;
        /// <summary>
        /// DebitoGAAP/CreditoGAAP and DebitoIFRS/CreditoIFRS are two more nullable pairs, stored
        /// apart from Debito and Credito; writing one pair leaves the others as they were, null if
        /// never set.
        /// </summary>
        private System.Nullable<decimal> debitoGAAP;
        private System.Nullable<decimal> creditoGAAP;
        private System.Nullable<decimal> debitoIFRS;
        private System.Nullable<decimal> creditoIFRS;
        private string codCtaUgpp;
        private string nomCtaUgpp;
        private string numDocumento;
        private string nomDocumento;
        /// <summary>
        /// Unlike the other Id-prefixed members this one is a string, so "01" and "1" stay distinct
        /// values and leading zeros survive.
        /// </summary>
        private string idSucursal;
        /// <summary>
        /// A fourth debit/credit-named pair beside Debito/Credito and the GAAP and IFRS pairs, also
        /// decimal? and null until set.
        /// </summary>
        private System.Nullable<decimal> debitoExt;
        private System.Nullable<decimal> creditoExt;
        
        /// <summary>
        /// Every property follows this shape: the setter assigns unconditionally, so a read right
        /// after a write returns exactly the written value, including null for reference and
        /// nullable types, and no event, validation or conversion runs.
        /// </summary>
        public int Orden {
            get {
                return this.orden;
            }
            set {
                this.orden = value;
            }
        }
        
        public System.Nullable<int> Anno {
            get {
                return this.anno;
            }
            set {
                this.anno = value;
            }
        }
        
        public System.Nullable<int> Mess {
            get {
                return this.mess;
            }
            set {
                this.mess = value;
            }
        }
        
        public string CodCuenta {
            get {
                return this.codCuenta;
            }
            set {
                this.codCuenta = value;
            }
        }
        
        public string CodCuenta2 {
            get {
                return this.codCuenta2;
            }
            set {
                this.codCuenta2 = value;
            }
        }
        
        public string NomCuenta {
            get {
                return this.nomCuenta;
            }
            set {
                this.nomCuenta = value;
            }
        }
        
        public string DescripCuenta {
            get {
                return this.descripCuenta;
            }
            set {
                this.descripCuenta = value;
            }
        }
        
        /// <summary>
        /// Returns null for a row without a value; code expecting an int has to check HasValue
        /// before using .Value, since .Value on null throws InvalidOperationException.
        /// </summary>
        public System.Nullable<int> IdCliente {
            get {
                return this.idCliente;
            }
            set {
                this.idCliente = value;
            }
        }
        
        public string NomTercero {
            get {
                return this.nomTercero;
            }
            set {
                this.nomTercero = value;
            }
        }
        
        public string MesLetras {
            get {
                return this.mesLetras;
            }
            set {
                this.mesLetras = value;
            }
        }
        
        public System.Nullable<System.DateTime> Fecha {
            get {
                return this.fecha;
            }
            set {
                this.fecha = value;
            }
        }
        
        /// <summary>
        /// Returns decimal?, so formatting an unset Debito with ToString() yields an empty string
        /// rather than "0", and a comparison such as Debito &gt; 0 evaluates to false when it is
        /// null.
        /// </summary>
        public System.Nullable<decimal> Debito {
            get {
                return this.debito;
            }
            set {
                this.debito = value;
            }
        }
        
        public System.Nullable<decimal> Credito {
            get {
                return this.credito;
            }
            set {
                this.credito = value;
            }
        }
        
        public string Nota {
            get {
                return this.nota;
            }
            set {
                this.nota = value;
            }
        }
        
        public string DocRef {
            get {
                return this.docRef;
            }
            set {
                this.docRef = value;
            }
        }
        
        public string Doc {
            get {
                return this.doc;
            }
            set {
                this.doc = value;
            }
        }
        
        /// <summary>
        /// The property name keeps an underscore that its field docFC lacks, so anything that maps
        /// members by name sees Doc_FC, not DocFC.
        /// </summary>
        public string Doc_FC {
            get {
                return this.docFC;
            }
            set {
                this.docFC = value;
            }
        }
        
        public int IdEncabCont {
            get {
                return this.idEncabCont;
            }
            set {
                this.idEncabCont = value;
            }
        }
        
        /// <summary>
        /// Factor is stored exactly as given; no range or sign check applies, so 0 or negative
        /// values are accepted.
        /// </summary>
        public int Factor {
            get {
                return this.factor;
            }
            set {
                this.factor = value;
            }
        }
        
        public int IdEmpresa {
            get {
                return this.idEmpresa;
            }
            set {
                this.idEmpresa = value;
            }
        }
        
        public string CodDocumento {
            get {
                return this.codDocumento;
            }
            set {
                this.codDocumento = value;
            }
        }
        
        public int IdCuentaTipo {
            get {
                return this.idCuentaTipo;
            }
            set {
                this.idCuentaTipo = value;
            }
        }
        
        public System.Nullable<int> IdInventario {
            get {
                return this.idInventario;
            }
            set {
                this.idInventario = value;
            }
        }
        
        public System.Nullable<int> IdAbonaDoc {
            get {
                return this.idAbonaDoc;
            }
            set {
                this.idAbonaDoc = value;
            }
        }
        
        public System.Nullable<int> IdAbonaDif {
            get {
                return this.idAbonaDif;
            }
            set {
                this.idAbonaDif = value;
            }
        }
        
        public string EmpresaCodigo {
            get {
                return this.empresaCodigo;
            }
            set {
                this.empresaCodigo = value;
            }
        }
        
        public int IdClase {
            get {
                return this.idClase;
            }
            set {
                this.idClase = value;
            }
        }
        
        public System.Nullable<int> IdCentroCosto {
            get {
                return this.idCentroCosto;
            }
            set {
                this.idCentroCosto = value;
            }
        }
        
        public string NomCentroCosto {
            get {
                return this.nomCentroCosto;
            }
            set {
                this.nomCentroCosto = value;
            }
        }
        
        public int IdDocumento {
            get {
                return this.idDocumento;
            }
            set {
                this.idDocumento = value;
            }
        }
        
        public int IdEncab {
            get {
                return this.idEncab;
            }
            set {
                this.idEncab = value;
            }
        }
        
        /// <summary>
        /// A null here and a 0m are different states: null means nothing was set, 0m is an explicit
        /// zero, and only HasValue separates them.
        /// </summary>
        public System.Nullable<decimal> RetencionBase {
            get {
                return this.retencionBase;
            }
            set {
                this.retencionBase = value;
            }
        }
        
        public System.Nullable<decimal> RetencionPorc {
            get {
                return this.retencionPorc;
            }
            set {
                this.retencionPorc = value;
            }
        }
        
        public System.Nullable<decimal> RetencionBaseCuenta {
            get {
                return this.retencionBaseCuenta;
            }
            set {
                this.retencionBaseCuenta = value;
            }
        }
        
        public string Identificacion {
            get {
                return this.identificacion;
            }
            set {
                this.identificacion = value;
            }
        }
        
        public string NomEmpleado {
            get {
                return this.nomEmpleado;
            }
            set {
                this.nomEmpleado = value;
            }
        }
        
        public string NomCiudad {
            get {
                return this.nomCiudad;
            }
            set {
                this.nomCiudad = value;
            }
        }
        
        public System.Nullable<decimal> DebitoGAAP {
            get {
                return this.debitoGAAP;
            }
            set {
                this.debitoGAAP = value;
            }
        }
        
        public System.Nullable<decimal> CreditoGAAP {
            get {
                return this.creditoGAAP;
            }
            set {
                this.creditoGAAP = value;
            }
        }
        
        public System.Nullable<decimal> DebitoIFRS {
            get {
                return this.debitoIFRS;
            }
            set {
                this.debitoIFRS = value;
            }
        }
        
        public System.Nullable<decimal> CreditoIFRS {
            get {
                return this.creditoIFRS;
            }
            set {
                this.creditoIFRS = value;
            }
        }
        
        public string CodCtaUgpp {
            get {
                return this.codCtaUgpp;
            }
            set {
                this.codCtaUgpp = value;
            }
        }
        
        public string NomCtaUgpp {
            get {
                return this.nomCtaUgpp;
            }
            set {
                this.nomCtaUgpp = value;
            }
        }
        
        public string NumDocumento {
            get {
                return this.numDocumento;
            }
            set {
                this.numDocumento = value;
            }
        }
        
        public string NomDocumento {
            get {
                return this.nomDocumento;
            }
            set {
                this.nomDocumento = value;
            }
        }
        
        /// <summary>
        /// Exposed as string, so comparing it with an integer id requires parsing first;
        /// int.Parse("01") gives 1, while the string comparison "01" == "1" is false.
        /// </summary>
        public string IdSucursal {
            get {
                return this.idSucursal;
            }
            set {
                this.idSucursal = value;
            }
        }
        
        public System.Nullable<decimal> DebitoExt {
            get {
                return this.debitoExt;
            }
            set {
                this.debitoExt = value;
            }
        }
        
        /// <summary>
        /// CreditoExt, like every amount here, has no link to its debit counterpart; a row can
        /// carry both, either or neither, and no balance check is made.
        /// </summary>
        public System.Nullable<decimal> CreditoExt {
            get {
                return this.creditoExt;
            }
            set {
                this.creditoExt = value;
            }
        }
    }
}
