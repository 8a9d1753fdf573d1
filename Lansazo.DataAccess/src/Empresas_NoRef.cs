/*
 * Holds one company record as a plain data object: scalar fields for identity, contact, tax flags
 * and electronic document settings, three person groups (Contador, RepLegal, RevisorFiscal), then
 * references and collections of related objects. There is no constructor or logic, so each value
 * is whatever a caller assigns. Reference-type properties, the collections included, start as
 * null, and value-type ones start at their defaults. Being partial, other declarations of
 * Empresas_NoRef in this namespace and assembly can add members.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Empresas_NoRef
    {
        /// <summary>
        /// A non-nullable int, so a fresh instance reads 0 here until assigned; nothing in the
        /// class checks it for uniqueness.
        /// </summary>
        public int IdEmpresa { get; set; }
        public string EmpresaNombre { get; set; }
        public string EmpresaCodigo { get; set; }
        /// <summary>
        /// The setter stores the array reference itself, so later writes to the caller's array show
        /// through this property; null on a new instance.
        /// </summary>
        public byte[] EmpresaFoto { get; set; }
        public string EmpresaNombre1 { get; set; }
        public string EmpresaNombre2 { get; set; }
        public string EmpresaApellido1 { get; set; }
        public string EmpresaApellido2 { get; set; }
        public string EmpresaNomImptos { get; set; }
        public string EmpresaNit { get; set; }
        public string EmpresaDV { get; set; }
        public string EmpresaDireccion { get; set; }
        public string EmpNumEstablec { get; set; }
        public string EmpresaTelefono { get; set; }
        /// <summary>
        /// Nullable so that null can mean "not set" apart from 0; reading .Value while it is null
        /// throws InvalidOperationException, so check HasValue first.
        /// </summary>
        public Nullable<int> EmpresaIdActivEconPrinc { get; set; }
        public Nullable<int> EmpresaIdActivEconSec1 { get; set; }
        public Nullable<int> EmpresaIdActivIEconSec2 { get; set; }
        public Nullable<int> EmpresaIdActivIEconSec3 { get; set; }
        public Nullable<int> EmpresaCodAdmin { get; set; }
        public Nullable<decimal> EmpresaTarifaICa { get; set; }
        public Nullable<int> EmpresaIdCiudad { get; set; }
        public Nullable<int> EmpresaIdTipoRegimen { get; set; }
        public Nullable<int> EmpresaActividadRenta { get; set; }
        public string EmpresaPagWeb { get; set; }
        public string EmpresaCorreoElect { get; set; }
        public string EmpresaCodDepto { get; set; }
        public string EmpresaCodMunicipio { get; set; }
        /// <summary>
        /// Plain bools have no unset state: every flag from here on reads false on a new instance
        /// until assigned.
        /// </summary>
        public bool EsExentoIVA { get; set; }
        public bool EsActivo { get; set; }
        public string Actividad { get; set; }
        public string ContadorNombre1 { get; set; }
        public string ContadorNombre2 { get; set; }
        public string ContadorApellidos1 { get; set; }
        public string ContadorApellido2 { get; set; }
        public string ContadorIdentificacion { get; set; }
        public Nullable<int> ContadorIdTipoIdent { get; set; }
        public Nullable<int> ContadorDV { get; set; }
        public string ContadorTarjeta { get; set; }
        public string RepLegalNombre1 { get; set; }
        public string RepLegalNombre2 { get; set; }
        public string RepLegalApellido1 { get; set; }
        public string RepLegalApellido2 { get; set; }
        public string RepLegalIdentificacion { get; set; }
        public Nullable<int> RepLegalDV { get; set; }
        public string Municipio { get; set; }
        public bool FirmaImpuestos { get; set; }
        public bool ClaseAportante { get; set; }
        public bool EsNoHaceRete { get; set; }
        public string EmpresaResolucion { get; set; }
        public bool EmpresaEsNoImptoConsumo { get; set; }
        public bool EsExoneradoAportes { get; set; }
        public string RevisorFiscalNombre1 { get; set; }
        public string RevisorFiscalNombre2 { get; set; }
        public string RevisorFiscalApellido1 { get; set; }
        public string RevisorFiscalApellido2 { get; set; }
        public string RevisorFiscalIdentificacion { get; set; }
        public Nullable<int> RevisorFiscalIdTipoIdent { get; set; }
        public Nullable<int> RevisorFiscalDV { get; set; }
        public string RevisorFiscalTarjeta { get; set; }
        public Nullable<int> IdEmpresaCondEsp { get; set; }
        public Nullable<int> IdCliente { get; set; }
        public Nullable<int> IdRecursoPred { get; set; }
        /// <summary>
        /// From here the Fe, Ne, Se and Rd prefixes each repeat the same four-part shape (TokenDian
        /// string, short? Version, int? IdProveedor, TokenPassword string); a change to one group's
        /// shape likely belongs in all four.
        /// </summary>
        public string FeTokenDian { get; set; }
        public string NumLocalizacionGlobal { get; set; }
        public bool EsEnvioProduccionFe { get; set; }
        public Nullable<short> FeVersion { get; set; }
        public Nullable<int> FeIdProveedor { get; set; }
        public string FeTokenPassword { get; set; }
        public string NeTokenDian { get; set; }
        public Nullable<short> NeVersion { get; set; }
        public Nullable<int> NeIdProveedor { get; set; }
        public string NeTokenPassword { get; set; }
        public string SeTokenDian { get; set; }
        public Nullable<short> SeVersion { get; set; }
        public Nullable<int> SeIdProveedor { get; set; }
        public string SeTokenPassword { get; set; }
        public string RdTokenDian { get; set; }
        public Nullable<short> RdVersion { get; set; }
        public Nullable<int> RdIdProveedor { get; set; }
        public string RdTokenPassword { get; set; }
        public Nullable<short> SubActividad { get; set; }
    
        /// <summary>
        /// Declared virtual so a derived type can override them; each may be null when the related
        /// object was never assigned.
        /// </summary>
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual Clientes_TiposIdent_NoRef Clientes_TiposIdent { get; set; }
        public virtual Clientes_TiposRegimen_NoRef Clientes_TiposRegimen { get; set; }
        /// <summary>
        /// Collections are not created by this class, so new
        /// Empresas_NoRef().Empresas_ResolucionesFacturacion.Add(x) throws NullReferenceException;
        /// assign a collection before adding.
        /// </summary>
        public virtual ICollection<Empresas_ResolucionesFacturacion_NoRef> Empresas_ResolucionesFacturacion { get; set; }
        /// <summary>
        /// Four properties here share the type Empresas_ActividadesEcon_NoRef and differ only by
        /// suffix (none, 1, 2, 3), so pick the right one by exact name.
        /// </summary>
        public virtual Empresas_ActividadesEcon_NoRef Empresas_ActividadesEcon { get; set; }
        public virtual Empresas_ActividadesEcon_NoRef Empresas_ActividadesEcon1 { get; set; }
        public virtual Empresas_ActividadesEcon_NoRef Empresas_ActividadesEcon2 { get; set; }
        public virtual Empresas_ActividadesEcon_NoRef Empresas_ActividadesEcon3 { get; set; }
        public virtual Empresas_CondicionEsp_NoRef Empresas_CondicionEsp { get; set; }
        public virtual FacturacionElectronica_Proveedores_NoRef FacturacionElectronica_Proveedores { get; set; }
        public virtual Parametros_Recursos_NoRef Parametros_Recursos { get; set; }
        public virtual ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos { get; set; }
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos { get; set; }
        public virtual Empresas_FeEspeciales_NoRef Empresas_FeEspeciales { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
        /// <summary>
        /// With the one above, four properties share FacturacionElectronica_Proveedores_NoRef; note
        /// the suffixes are none, 1, 2 and 21, not a plain sequence.
        /// </summary>
        public virtual FacturacionElectronica_Proveedores_NoRef FacturacionElectronica_Proveedores1 { get; set; }
        public virtual FacturacionElectronica_Proveedores_NoRef FacturacionElectronica_Proveedores2 { get; set; }
        public virtual FacturacionElectronica_Proveedores_NoRef FacturacionElectronica_Proveedores21 { get; set; }
        /// <summary>
        /// Like the other collections, this stays null until a caller assigns one.
        /// </summary>
        public virtual ICollection<Radian_Encabezados_NoRef> Radian_Encabezados { get; set; }
    }
}
