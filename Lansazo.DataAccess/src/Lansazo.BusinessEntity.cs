/*
 * Holds two flat, mutable row shapes for import data, EncabezadosContImport and
 * EncabezadosMovImport, as WCF data contracts that carry values and do nothing else. Each private
 * field is reached only through a public property whose getter returns the field and whose setter
 * stores the incoming value unchanged, with no validation, conversion or computed members. The
 * DataMember attributes sit on the properties, so DataContractSerializer reads those getters when
 * writing a row and calls those setters when reading one, leaving the private fields themselves
 * off the wire. The two classes share no state and need no call order; a caller fills properties
 * in any sequence before handing an instance on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Configuration;
    
    
    /// <summary>
    /// The contract name defaults to the class name and its namespace is derived from the CLR
    /// namespace, so renaming the class or moving it to another namespace changes the wire contract
    /// that peers expect. No Order is set on any member, so DataContractSerializer writes members
    /// alphabetically rather than in declaration order: Credito, CreditoExt, CruceDoc and Debito
    /// come out before IdEmpresa even though IdEmpresa is declared first. Deserialization does not
    /// run constructors, so defaults added later as field initializers would not apply to rows read
    /// from the wire.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EncabezadosContImport
    {
        /// <summary>
        /// One of only two non-nullable members in this class, with idDocumento; because no member
        /// is marked IsRequired, a row whose source omits it is read as 0, so 0 and missing cannot
        /// be told apart here.
        /// </summary>
        private int idEmpresa;
        
        /// <summary>
        /// Same default rule as idEmpresa: an absent value deserializes to 0 rather than raising an
        /// error.
        /// </summary>
        private int idDocumento;
        
        /// <summary>
        /// Strings are reference types, so idPrefijo is null until set; EmitDefaultValue is left at
        /// its default of true, so a null is still written, as an element marked nil, rather than
        /// omitted.
        /// </summary>
        private string idPrefijo;
        
        /// <summary>
        /// Nullable so that a missing number stays null instead of collapsing to 0; callers must
        /// check HasValue or use GetValueOrDefault before arithmetic, since reading Value on a null
        /// throws InvalidOperationException.
        /// </summary>
        private System.Nullable<int> numDocumento;
        
        private System.Nullable<int> idClienteEncab;
        
        /// <summary>
        /// Through DataContractSerializer a DateTime keeps its Kind, so a UTC time is written with
        /// a Z suffix and a local one with its offset, and the reader gets back the same Kind.
        /// </summary>
        private System.Nullable<System.DateTime> fecha;
        
        private System.Nullable<int> idCuenta;
        
        /// <summary>
        /// debito and credito are independent nullable decimals; nothing here requires exactly one
        /// of them to be set, so a row may carry both, either or neither, and any balancing happens
        /// in the code that consumes the row.
        /// </summary>
        private System.Nullable<decimal> debito;
        
        private System.Nullable<decimal> credito;
        
        /// <summary>
        /// nota and notaCont are two separate free-text fields; no length limit is applied at this
        /// level.
        /// </summary>
        private string nota;
        
        private System.Nullable<int> idClienteDetalle;
        
        private System.Nullable<int> idCentroCosto;
        
        /// <summary>
        /// vence and venceMov are stored independently; setting one never updates the other.
        /// </summary>
        private System.Nullable<System.DateTime> vence;
        
        private System.Nullable<int> elaboro;
        
        private System.Nullable<int> vendedor;
        
        private System.Nullable<int> formaPago;
        
        private System.Nullable<int> moneda;
        
        /// <summary>
        /// numDocumentoExt is text while numDocumento is a nullable int; they are stored separately
        /// and neither is parsed from the other.
        /// </summary>
        private string numDocumentoExt;
        
        private System.Nullable<int> empleado;
        
        /// <summary>
        /// docReferencia, like cruceDoc further down, is a plain string with no format check.
        /// </summary>
        private string docReferencia;
        
        private System.Nullable<System.DateTime> venceMov;
        
        private string notaCont;
        
        /// <summary>
        /// debitoExt and creditoExt are kept apart from debito and credito; no value is derived
        /// from the other pair using valorTRM, so a caller that needs both pairs must fill both.
        /// </summary>
        private System.Nullable<decimal> debitoExt;
        
        private System.Nullable<decimal> creditoExt;
        
        /// <summary>
        /// Held exactly as given; this class never multiplies or divides any amount by it.
        /// </summary>
        private System.Nullable<decimal> valorTRM;
        
        /// <summary>
        /// fechaDesde and fechaHasta are not checked against each other, so a row whose fechaHasta
        /// is earlier than its fechaDesde is accepted as is.
        /// </summary>
        private System.Nullable<System.DateTime> fechaDesde;
        
        private System.Nullable<System.DateTime> fechaHasta;
        
        /// <summary>
        /// vendedor2 is a separate field from vendedor, with no rule linking the two.
        /// </summary>
        private System.Nullable<int> vendedor2;
        
        private string cruceDoc;
        
        private System.Nullable<int> direccion;
        
        private System.Nullable<int> sucursal;
        
        /// <summary>
        /// The attribute is on the property, not the field, so the serialized member name is
        /// IdEmpresa; renaming this property renames the element on the wire and breaks peers still
        /// using the old name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
                // Assigning -5 here stores -5 and a later read returns -5; any range rule for ids
                // has to live in the consumer.
                this.idEmpresa = value;
            }
        }
        
        /// <summary>
        /// Like IdEmpresa this property is int, not int?, so callers cannot assign null to it; code
        /// mapping nullable source columns must supply a number first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return this.idPrefijo;
            }
            set
            {
                this.idPrefijo = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumDocumento
        {
            get
            {
                return this.numDocumento;
            }
            set
            {
                this.numDocumento = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteEncab
        {
            get
            {
                return this.idClienteEncab;
            }
            set
            {
                this.idClienteEncab = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCuenta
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
        
        /// <summary>
        /// Decimal values keep their scale through serialization, so 1234.50 is written with its
        /// trailing zero instead of passing through floating point.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Debito
        {
            get
            {
                return this.debito;
            }
            set
            {
                this.debito = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Credito
        {
            get
            {
                return this.credito;
            }
            set
            {
                this.credito = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota
        {
            get
            {
                return this.nota;
            }
            set
            {
                this.nota = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteDetalle
        {
            get
            {
                return this.idClienteDetalle;
            }
            set
            {
                this.idClienteDetalle = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCentroCosto
        {
            get
            {
                return this.idCentroCosto;
            }
            set
            {
                this.idCentroCosto = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Vence
        {
            get
            {
                return this.vence;
            }
            set
            {
                this.vence = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Elaboro
        {
            get
            {
                return this.elaboro;
            }
            set
            {
                this.elaboro = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vendedor
        {
            get
            {
                return this.vendedor;
            }
            set
            {
                this.vendedor = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FormaPago
        {
            get
            {
                return this.formaPago;
            }
            set
            {
                this.formaPago = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Moneda
        {
            get
            {
                return this.moneda;
            }
            set
            {
                this.moneda = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDocumentoExt
        {
            get
            {
                return this.numDocumentoExt;
            }
            set
            {
                this.numDocumentoExt = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Empleado
        {
            get
            {
                return this.empleado;
            }
            set
            {
                this.empleado = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VenceMov
        {
            get
            {
                return this.venceMov;
            }
            set
            {
                this.venceMov = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotaCont
        {
            get
            {
                return this.notaCont;
            }
            set
            {
                this.notaCont = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DebitoExt
        {
            get
            {
                return this.debitoExt;
            }
            set
            {
                this.debitoExt = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CreditoExt
        {
            get
            {
                return this.creditoExt;
            }
            set
            {
                this.creditoExt = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorTRM
        {
            get
            {
                return this.valorTRM;
            }
            set
            {
                this.valorTRM = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FechaDesde
        {
            get
            {
                return this.fechaDesde;
            }
            set
            {
                this.fechaDesde = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FechaHasta
        {
            get
            {
                return this.fechaHasta;
            }
            set
            {
                this.fechaHasta = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vendedor2
        {
            get
            {
                return this.vendedor2;
            }
            set
            {
                this.vendedor2 = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CruceDoc
        {
            get
            {
                return this.cruceDoc;
            }
            set
            {
                this.cruceDoc = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Direccion
        {
            get
            {
                return this.direccion;
            }
            set
            {
                this.direccion = value;
            }
        }
        
        /// <summary>
        /// Named Sucursal here but IdSucursal in EncabezadosMovImport, so the two contracts use
        /// different element names even though both store an int?; code copying between the classes
        /// cannot match these members by name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sucursal
        {
            get
            {
                return this.sucursal;
            }
            set
            {
                this.sucursal = value;
            }
        }
    }

    /// <summary>
    /// Declares its own IdEmpresa, IdDocumento, IdPrefijo, NumDocumento, IdClienteEncab and Fecha
    /// with the same names and types as EncabezadosContImport, and repeats others such as Vence,
    /// Moneda and ValorTRM, but the two classes share no base type, so a change to one of these
    /// members must be repeated by hand in the other to keep them alike. It also has no Order, so
    /// Cantidad and Cantidad1 are written before Dcto and Direccion.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EncabezadosMovImport
    {
        /// <summary>
        /// As in the other class, idEmpresa and idDocumento are non-nullable and read as 0 when
        /// absent; tipoImptoConsumo is the only other member here without a null state.
        /// </summary>
        private int idEmpresa;
        
        private int idDocumento;
        
        private string idPrefijo;
        
        private System.Nullable<int> numDocumento;
        
        private System.Nullable<int> idClienteEncab;
        
        private System.Nullable<System.DateTime> fecha;
        
        private System.Nullable<int> idInventario;
        
        private System.Nullable<int> idBodega;
        
        private System.Nullable<int> idLote;
        
        /// <summary>
        /// numSerial is text, so leading zeros and letters survive exactly as given.
        /// </summary>
        private string numSerial;
        
        /// <summary>
        /// cantidad and cantidad1 are separate quantities, as are idUnidad and idUnidad1 as unit
        /// ids; no conversion between either pair happens here, so any relation between them is up
        /// to the caller.
        /// </summary>
        private System.Nullable<decimal> cantidad;
        
        private System.Nullable<int> idUnidad;
        
        /// <summary>
        /// valorUnitario, valorIva and dcto sit side by side, but no line total is computed from
        /// them; under C# lifted arithmetic, a cantidad of 2 times a null valorUnitario gives null,
        /// not 0, so a consumer deriving totals must decide how nulls count.
        /// </summary>
        private System.Nullable<decimal> valorUnitario;
        
        private System.Nullable<decimal> valorIva;
        
        private System.Nullable<int> idClienteDetalle;
        
        private string nota;
        
        private System.Nullable<int> idCentroCosto;
        
        private System.Nullable<decimal> dcto;
        
        private System.Nullable<System.DateTime> vence;
        
        private System.Nullable<int> elaboro;
        
        private System.Nullable<int> vendedor;
        
        /// <summary>
        /// vendedorMov sits beside vendedor and vendedor2; all three are independent and none is
        /// filled from another.
        /// </summary>
        private System.Nullable<int> vendedorMov;
        
        private System.Nullable<int> formaPago;
        
        private System.Nullable<int> moneda;
        
        private string numDocumentoExt;
        
        private System.Nullable<int> empleado;
        
        /// <summary>
        /// factorMov and factorCostoPro are nullable shorts, limited to -32768 through 32767; a
        /// wire value outside that range cannot be read into them and makes deserialization of the
        /// whole row fail.
        /// </summary>
        private System.Nullable<short> factorMov;
        
        private System.Nullable<short> factorCostoPro;
        
        private System.Nullable<decimal> cantidad1;
        
        /// <summary>
        /// valorUnitarioExt is independent of valorUnitario; valorTRM is not applied to either
        /// here.
        /// </summary>
        private System.Nullable<decimal> valorUnitarioExt;
        
        private System.Nullable<int> idUnidad1;
        
        /// <summary>
        /// The Sucursal counterpart in EncabezadosContImport carries no Id prefix, so the two
        /// element names differ.
        /// </summary>
        private System.Nullable<int> idSucursal;
        
        private System.Nullable<int> idMesa;
        
        private System.Nullable<int> idInmueble;
        
        private System.Nullable<int> idEstado;
        
        private System.Nullable<int> idClienteProp;
        
        /// <summary>
        /// Unlike most Id members here, idAutomotor is a string, so it starts as null rather than
        /// as a number.
        /// </summary>
        private string idAutomotor;
        
        private System.Nullable<decimal> valorTRM;
        
        private System.Nullable<int> vendedor2;
        
        private System.Nullable<int> direccion;
        
        /// <summary>
        /// Non-nullable short, so when unset or absent it is 0 and a row cannot express that no
        /// type was given; valorImptoConsumo beside it is nullable, so a row can hold type 0 with a
        /// null amount.
        /// </summary>
        private short tipoImptoConsumo;
        
        private System.Nullable<decimal> valorImptoConsumo;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
                this.idEmpresa = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return this.idPrefijo;
            }
            set
            {
                this.idPrefijo = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumDocumento
        {
            get
            {
                return this.numDocumento;
            }
            set
            {
                this.numDocumento = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteEncab
        {
            get
            {
                return this.idClienteEncab;
            }
            set
            {
                this.idClienteEncab = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdInventario
        {
            get
            {
                return this.idInventario;
            }
            set
            {
                this.idInventario = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdBodega
        {
            get
            {
                return this.idBodega;
            }
            set
            {
                this.idBodega = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdLote
        {
            get
            {
                return this.idLote;
            }
            set
            {
                this.idLote = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumSerial
        {
            get
            {
                return this.numSerial;
            }
            set
            {
                this.numSerial = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad
        {
            get
            {
                return this.cantidad;
            }
            set
            {
                this.cantidad = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdUnidad
        {
            get
            {
                return this.idUnidad;
            }
            set
            {
                this.idUnidad = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorUnitario
        {
            get
            {
                return this.valorUnitario;
            }
            set
            {
                this.valorUnitario = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorIva
        {
            get
            {
                return this.valorIva;
            }
            set
            {
                this.valorIva = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteDetalle
        {
            get
            {
                return this.idClienteDetalle;
            }
            set
            {
                this.idClienteDetalle = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota
        {
            get
            {
                return this.nota;
            }
            set
            {
                this.nota = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCentroCosto
        {
            get
            {
                return this.idCentroCosto;
            }
            set
            {
                this.idCentroCosto = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dcto
        {
            get
            {
                return this.dcto;
            }
            set
            {
                this.dcto = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Vence
        {
            get
            {
                return this.vence;
            }
            set
            {
                this.vence = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Elaboro
        {
            get
            {
                return this.elaboro;
            }
            set
            {
                this.elaboro = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vendedor
        {
            get
            {
                return this.vendedor;
            }
            set
            {
                this.vendedor = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VendedorMov
        {
            get
            {
                return this.vendedorMov;
            }
            set
            {
                this.vendedorMov = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FormaPago
        {
            get
            {
                return this.formaPago;
            }
            set
            {
                this.formaPago = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Moneda
        {
            get
            {
                return this.moneda;
            }
            set
            {
                this.moneda = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDocumentoExt
        {
            get
            {
                return this.numDocumentoExt;
            }
            set
            {
                this.numDocumentoExt = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Empleado
        {
            get
            {
                return this.empleado;
            }
            set
            {
                this.empleado = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FactorMov
        {
            get
            {
                return this.factorMov;
            }
            set
            {
                this.factorMov = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> FactorCostoPro
        {
            get
            {
                return this.factorCostoPro;
            }
            set
            {
                this.factorCostoPro = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad1
        {
            get
            {
                return this.cantidad1;
            }
            set
            {
                this.cantidad1 = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorUnitarioExt
        {
            get
            {
                return this.valorUnitarioExt;
            }
            set
            {
                this.valorUnitarioExt = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdUnidad1
        {
            get
            {
                return this.idUnidad1;
            }
            set
            {
                this.idUnidad1 = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdSucursal
        {
            get
            {
                return this.idSucursal;
            }
            set
            {
                this.idSucursal = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdMesa
        {
            get
            {
                return this.idMesa;
            }
            set
            {
                this.idMesa = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdInmueble
        {
            get
            {
                return this.idInmueble;
            }
            set
            {
                this.idInmueble = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdEstado
        {
            get
            {
                return this.idEstado;
            }
            set
            {
                this.idEstado = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteProp
        {
            get
            {
                return this.idClienteProp;
            }
            set
            {
                this.idClienteProp = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdAutomotor
        {
            get
            {
                return this.idAutomotor;
            }
            set
            {
                this.idAutomotor = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorTRM
        {
            get
            {
                return this.valorTRM;
            }
            set
            {
                this.valorTRM = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vendedor2
        {
            get
            {
                return this.vendedor2;
            }
            set
            {
                this.vendedor2 = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Direccion
        {
            get
            {
                return this.direccion;
            }
            set
            {
                this.direccion = value;
            }
        }
        
        /// <summary>
        /// Written as an Int16; since no IsRequired is set, a reader missing this element keeps 0
        /// without any error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short TipoImptoConsumo
        {
            get
            {
                return this.tipoImptoConsumo;
            }
            set
            {
                this.tipoImptoConsumo = value;
            }
        }
        
        /// <summary>
        /// Declared last but not written last: under alphabetical ordering ValorImptoConsumo is
        /// followed by ValorIva, ValorTRM, ValorUnitario, ValorUnitarioExt, Vence, Vendedor,
        /// Vendedor2 and VendedorMov.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorImptoConsumo
        {
            get
            {
                return this.valorImptoConsumo;
            }
            set
            {
                this.valorImptoConsumo = value;
            }
        }
    }
}
