/*
 * Holds one row of values as plain get/set properties over private fields, with no validation,
 * change tracking or notification, so assigning a property just stores the value. The constructor
 * gives ConcilItems an empty HashSet, so a new instance can have VContablesConcil items added
 * straight away. Every other member starts at its type's default: null for the strings and
 * Nullable members, and 0 for the plain int ones.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    
    
    public class VContablesConcil_NoRef
    {
        /// <summary>
        /// ConcilItems is seeded here so that reading it or calling Add on a new instance doesn't
        /// hit null. Because it is a HashSet, a duplicate added twice is kept once, with duplicates
        /// judged by VContablesConcil's own Equals and GetHashCode.
        /// </summary>
        public VContablesConcil_NoRef()
        {
            this.ConcilItems = new HashSet<VContablesConcil>();
        }
        /// <summary>
        /// Being nullable, IdConcil can tell "no value" (null) apart from a real 0, which the plain
        /// int ids below cannot do.
        /// </summary>
        public Nullable<int> IdConcil
        {
            get
            {
                return this.idConcil;
            }
            set
            {
                this.idConcil = value;
            }
        }
        
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                this.fecha = value;
            }
        }
        
        /// <summary>
        /// Valor is a nullable decimal, so arithmetic on it is lifted: if Valor is null, Valor * 2
        /// gives null rather than 0.
        /// </summary>
        public Nullable<decimal> Valor
        {
            get
            {
                return this.valor;
            }
            set
            {
                this.valor = value;
            }
        }
        
        public string CodCuenta
        {
            get
            {
                return this.codCuenta;
            }
            set
            {
                this.codCuenta = value;
            }
        }
        
        public string NomCuenta
        {
            get
            {
                return this.nomCuenta;
            }
            set
            {
                this.nomCuenta = value;
            }
        }
        
        public string Tercero
        {
            get
            {
                return this.tercero;
            }
            set
            {
                this.tercero = value;
            }
        }
        
        public string DocCompleto
        {
            get
            {
                return this.docCompleto;
            }
            set
            {
                this.docCompleto = value;
            }
        }
        
        public Nullable<int> IdAgrup
        {
            get
            {
                return this.idAgrup;
            }
            set
            {
                this.idAgrup = value;
            }
        }
        
        public Nullable<int> IdEncabCont
        {
            get
            {
                return this.idEncabCont;
            }
            set
            {
                this.idEncabCont = value;
            }
        }
        
        /// <summary>
        /// IdMovCont is a plain int, so an instance whose value was never assigned reports 0,
        /// indistinguishable from a stored 0.
        /// </summary>
        public int IdMovCont
        {
            get
            {
                return this.idMovCont;
            }
            set
            {
                this.idMovCont = value;
            }
        }
        
        /// <summary>
        /// Match has three states: null, true and false. A test such as x.Match == true treats null
        /// as not matched, while reading Match.Value when it is null throws
        /// InvalidOperationException.
        /// </summary>
        public Nullable<bool> Match
        {
            get
            {
                return this.match;
            }
            set
            {
                this.match = value;
            }
        }
        
        /// <summary>
        /// IdCliente, IdCuenta, IdEncab and IdDocumento are plain ints and default to 0, unlike the
        /// nullable H_IdCliente and H_IdCuenta that sit alongside them.
        /// </summary>
        public int IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                this.idCliente = value;
            }
        }
        
        public int IdCuenta
        {
            get
            {
                return this.idCuenta;
            }
            set
            {
                this.idCuenta = value;
            }
        }
        
        public int IdEncab
        {
            get
            {
                return this.idEncab;
            }
            set
            {
                this.idEncab = value;
            }
        }
        
        public int IdDocumento
        {
            get
            {
                return this.idDocumento;
            }
            set
            {
                this.idDocumento = value;
            }
        }
        
        public string DocReferencia
        {
            get
            {
                return this.docReferencia;
            }
            set
            {
                this.docReferencia = value;
            }
        }
        
        /// <summary>
        /// Unlike IdCuenta, H_IdCuenta is nullable, so one instance can hold IdCuenta 0 and
        /// H_IdCuenta null at the same time; comparing the two with == then gives false.
        /// </summary>
        public Nullable<int> H_IdCuenta
        {
            get
            {
                return this.hIdCuenta;
            }
            set
            {
                this.hIdCuenta = value;
            }
        }
        
        public Nullable<int> H_IdCliente
        {
            get
            {
                return this.hIdCliente;
            }
            set
            {
                this.hIdCliente = value;
            }
        }
        
        public string H_DocReferencia
        {
            get
            {
                return this.hDocReferencia;
            }
            set
            {
                this.hDocReferencia = value;
            }
        }
        
        /// <summary>
        /// H_Valor and Valor are both nullable decimals, so a difference between them is null
        /// whenever either is null; for example, Valor 100 and H_Valor null give Valor - H_Valor ==
        /// null, not 100.
        /// </summary>
        public Nullable<decimal> H_Valor
        {
            get
            {
                return this.hValor;
            }
            set
            {
                this.hValor = value;
            }
        }
        
        public string H_Tercero
        {
            get
            {
                return this.hTercero;
            }
            set
            {
                this.hTercero = value;
            }
        }
        
        public string H_CodCuenta
        {
            get
            {
                return this.hCodCuenta;
            }
            set
            {
                this.hCodCuenta = value;
            }
        }
        
        public string H_NomCuenta
        {
            get
            {
                return this.hNomCuenta;
            }
            set
            {
                this.hNomCuenta = value;
            }
        }
        
        /// <summary>
        /// The setter accepts any ICollection, including null, and replaces the HashSet made in the
        /// constructor; after it is set to null, reading ConcilItems returns null. It is virtual,
        /// so a subclass can override both accessors.
        /// </summary>
        public virtual ICollection<VContablesConcil> ConcilItems
        {
            get
            {
                return this.concilItems;
            }
            set
            {
                this.concilItems = value;
            }
        }
        /// <summary>
        /// Only the property accessors above read or write these fields, so each property and its
        /// field always hold the same value.
        /// </summary>
        private Nullable<int> idConcil;
        private Nullable<System.DateTime> fecha;
        private Nullable<decimal> valor;
        private string codCuenta;
        private string nomCuenta;
        private string tercero;
        private string docCompleto;
        private Nullable<int> idAgrup;
        private Nullable<int> idEncabCont;
        private int idMovCont;
        private Nullable<bool> match;
        private int idCliente;
        private int idCuenta;
        private int idEncab;
        private int idDocumento;
        private string docReferencia;
        private Nullable<int> hIdCuenta;
        private Nullable<int> hIdCliente;
        private string hDocReferencia;
        private Nullable<decimal> hValor;
        private string hTercero;
        private string hCodCuenta;
        private string hNomCuenta;
        private ICollection<VContablesConcil> concilItems;
    }
}
