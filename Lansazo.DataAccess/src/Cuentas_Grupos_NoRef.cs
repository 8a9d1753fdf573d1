/*
 * A plain data holder for an account group with the same scalar properties as Cuentas_Grupos, but
 * with no serialization attributes, change tracking, notifications or collection fixup. Every
 * setter only stores its value, and the Cuentas collection links the group to Cuentas_NoRef
 * objects.
 */
namespace Lansazo.DataAccess {
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Cuentas_Grupos
    /// </summary>
    /// <remarks>
    /// Type: Cuentas_Grupos
    /// </remarks>
    public  class Cuentas_Grupos_NoRef {
        /// <summary>
        /// The constructor does nothing, so fields start at their defaults: IdGrupoCuenta 0, both
        /// flags false, and strings null.
        /// </summary>
        private int _idGrupoCuenta;
        private string _nomGrupoCuenta;
        private bool _esRetencion;
        private bool _esExcluirDifsMovsCont;
        private string _codigoDian;
        private string _nombreDian;
        /// <summary>
        /// Null until a collection is assigned; this class never creates one itself.
        /// </summary>
        private System.Collections.Generic.ICollection<Lansazo.DataAccess.Cuentas_NoRef> _cuentas;
        
        public Cuentas_Grupos_NoRef() {
        }
        
        /// <summary>
        /// IdGrupoCuenta
        /// </summary>
        /// <remarks>
        /// Type: System.Int32
        /// </remarks>
        public int IdGrupoCuenta {
            get {
                return this._idGrupoCuenta;
            }
            set {
                // Stored without comparison and without touching any other state, so assigning the
                // same value has no side effect.
                this._idGrupoCuenta = value;
            }
        }
        
        /// <summary>
        /// NomGrupoCuenta
        /// </summary>
        /// <remarks>
        /// Type: System.String
        /// </remarks>
        public string NomGrupoCuenta {
            get {
                return this._nomGrupoCuenta;
            }
            set {
                // Null, empty or any other string is stored as given.
                this._nomGrupoCuenta = value;
            }
        }
        
        /// <summary>
        /// EsRetencion
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool EsRetencion {
            get {
                return this._esRetencion;
            }
            set {
                this._esRetencion = value;
            }
        }
        
        /// <summary>
        /// EsExcluirDifsMovsCont
        /// </summary>
        /// <remarks>
        /// Type: System.Boolean
        /// </remarks>
        public bool EsExcluirDifsMovsCont {
            get {
                return this._esExcluirDifsMovsCont;
            }
            set {
                this._esExcluirDifsMovsCont = value;
            }
        }
        
        /// <summary>
        /// CodigoDian
        /// </summary>
        /// <remarks>
        /// Type: System.String
        /// </remarks>
        public string CodigoDian {
            get {
                return this._codigoDian;
            }
            set {
                this._codigoDian = value;
            }
        }
        
        /// <summary>
        /// NombreDian
        /// </summary>
        /// <remarks>
        /// Type: System.String
        /// </remarks>
        public string NombreDian {
            get {
                return this._nombreDian;
            }
            set {
                this._nombreDian = value;
            }
        }
        
        /// <summary>
        /// Cuentas (NavProp)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Lansazo.DataAccess.Cuentas_NoRef> Cuentas {
            // Returns null unless a collection was assigned, so callers check for null before
            // enumerating or adding.
            get {
                return this._cuentas;
            }
            // Stores the reference as given, so the caller and this object share one collection.
            // Adding an account to it does not set that account's Cuentas_Grupos or IdGrupoCuenta.
            set {
                this._cuentas = value;
            }
        }
    }
}
