/*
 * Holds one record made of scalar values, references to one related object and four related
 * collections, with no behavior of its own. Every property reads or writes its private field
 * directly, with no validation, copying or change notification. Nothing links a key field such as
 * IdCuenta to the matching Cuentas reference. The navigation members are virtual, so a subclass
 * can override how they are read or written.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class ConciliacionBanc_Encabezados_NoRef
    {
        
        #region Miembros de ConciliacionBanc_Encabezados
        
        /// <summary>
        /// idConcil and codConcil are separate ints that both start at 0, and no code here ties one
        /// to the other or checks that either is unique.
        /// </summary>
        private int idConcil;
        
        private int codConcil;
        
        private global::System.String nomConcil;
        
        /// <summary>
        /// Unlike FechaIni and FechaFin, this field cannot be null, so an instance whose Fecha was
        /// never set reports DateTime.MinValue rather than an absent value.
        /// </summary>
        private global::System.DateTime fecha;
        
        private global::System.Nullable<global::System.DateTime> fechaIni;
        
        private global::System.Nullable<global::System.DateTime> fechaFin;
        
        private global::System.Nullable<int> idCliBanco;
        
        /// <summary>
        /// Being nullable, an unset balance reads as null, which stays distinct from a balance
        /// explicitly set to 0m.
        /// </summary>
        private global::System.Nullable<decimal> saldoExtracto;
        
        private global::System.Nullable<int> idCuenta;
        
        /// <summary>
        /// Unlike the int key fields above, this value is a string and is stored exactly as given,
        /// including null or empty.
        /// </summary>
        private global::System.String idEmpresas;
        #endregion
        
        
        /// <summary>
        /// The constructor leaves every field at its default: the ints are 0, strings and nullables
        /// are null, and so are all collections. For example, new
        /// ConciliacionBanc_Encabezados_NoRef().ConciliacionBanc_MovExtracto.Add(x) throws a
        /// NullReferenceException until a collection is assigned.
        /// </summary>
        public ConciliacionBanc_Encabezados_NoRef()
        {
        }
        
        #region Propiedades de ConciliacionBanc_Encabezados
        
        public int IdConcil
        {
            get
            {
                return idConcil;
            }
            set
            {
                idConcil = value;
            }
        }
        
        public int CodConcil
        {
            get
            {
                return codConcil;
            }
            set
            {
                codConcil = value;
            }
        }
        
        public global::System.String NomConcil
        {
            get
            {
                return nomConcil;
            }
            set
            {
                nomConcil = value;
            }
        }
        
        public global::System.DateTime Fecha
        {
            get
            {
                return fecha;
            }
            set
            {
                fecha = value;
            }
        }
        
        public global::System.Nullable<global::System.DateTime> FechaIni
        {
            get
            {
                return fechaIni;
            }
            set
            {
                fechaIni = value;
            }
        }
        
        public global::System.Nullable<global::System.DateTime> FechaFin
        {
            get
            {
                return fechaFin;
            }
            set
            {
                fechaFin = value;
            }
        }
        
        public global::System.Nullable<int> IdCliBanco
        {
            get
            {
                return idCliBanco;
            }
            set
            {
                idCliBanco = value;
            }
        }
        
        public global::System.Nullable<decimal> SaldoExtracto
        {
            get
            {
                return saldoExtracto;
            }
            set
            {
                saldoExtracto = value;
            }
        }
        
        public global::System.Nullable<int> IdCuenta
        {
            get
            {
                return idCuenta;
            }
            set
            {
                idCuenta = value;
            }
        }
        
        public global::System.String IdEmpresas
        {
            get
            {
                return idEmpresas;
            }
            set
            {
                idEmpresas = value;
            }
        }
        #endregion
        #region Miembros relacionados de ConciliacionBanc_Encabezados
        
        /// <summary>
        /// None of these fields is initialized here, so readers of the navigation properties must
        /// allow for null.
        /// </summary>
        private System.Collections.Generic.ICollection<ConciliacionBanc_Configuracion_NoRef> conciliacionBancConfiguracion;
        
        private Cuentas_NoRef cuentas;
        
        private System.Collections.Generic.ICollection<ConciliacionBanc_MovContable_NoRef> conciliacionBancMovContable;
        
        private System.Collections.Generic.ICollection<ConciliacionBanc_MovExtracto_NoRef> conciliacionBancMovExtracto;
        
        private System.Collections.Generic.ICollection<ConciliacionBanc_Config_Cuentas_NoRef> conciliacionBancConfigCuentas;
        #endregion
        #region Propiedades de navegación
        
        /// <summary>
        /// The getter hands back the stored collection itself, so items a caller adds or removes
        /// change the collection this object holds.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<ConciliacionBanc_Configuracion_NoRef> ConciliacionBanc_Configuracion
        {
            get
            {
                return this.conciliacionBancConfiguracion;
            }
            set
            {
                this.conciliacionBancConfiguracion = value;
            }
        }
        
        /// <summary>
        /// Assigning a Cuentas object leaves IdCuenta unchanged, and setting IdCuenta does not load
        /// or clear Cuentas, so the caller must keep the two consistent.
        /// </summary>
        public virtual Cuentas_NoRef Cuentas
        {
            get
            {
                return this.cuentas;
            }
            set
            {
                this.cuentas = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<ConciliacionBanc_MovContable_NoRef> ConciliacionBanc_MovContable
        {
            get
            {
                return this.conciliacionBancMovContable;
            }
            set
            {
                this.conciliacionBancMovContable = value;
            }
        }
        
        public virtual System.Collections.Generic.ICollection<ConciliacionBanc_MovExtracto_NoRef> ConciliacionBanc_MovExtracto
        {
            get
            {
                return this.conciliacionBancMovExtracto;
            }
            set
            {
                this.conciliacionBancMovExtracto = value;
            }
        }
        
        /// <summary>
        /// Like the other collection properties, the setter accepts null and replaces the previous
        /// reference outright without merging its items.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<ConciliacionBanc_Config_Cuentas_NoRef> ConciliacionBanc_Config_Cuentas
        {
            get
            {
                return this.conciliacionBancConfigCuentas;
            }
            set
            {
                this.conciliacionBancConfigCuentas = value;
            }
        }
        #endregion
    }
}
