/*
 * Holds one client record as plain settable properties: scalar values, ids of related records, and
 * virtual reference and collection properties that lead to those related records. The class does
 * no work of its own, and every member is an auto-property, so any code can read or replace any
 * value at any time. No check ties an id such as IdCiudad to the Ciudades reference that sits
 * beside it, and the two can disagree. Because the class is partial, other declarations with the
 * same name and namespace can add members to it.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{

    public partial class Clientes_NoRef
    {
        /// <summary>
        /// The constructor assigns nothing, so after new every reference and collection property is
        /// null, ints read 0, bools read false and nullables have no value. Code that adds to a
        /// collection must first assign one, such as a List or HashSet, or it throws
        /// NullReferenceException.
        /// </summary>
        public Clientes_NoRef()
        {
        }

        /// <summary>
        /// IdCliente is a plain int, so a new instance reads 0 until something sets it.
        /// </summary>
        public int IdCliente { get; set; }
        /// <summary>
        /// IdTipoIdent and IdEstablec are non-nullable ints, unlike most other Id properties, so an
        /// unset one reads 0 rather than null.
        /// </summary>
        public int IdTipoIdent { get; set; }
        /// <summary>
        /// Identificacion and DVCliente are separate strings, and nothing here computes or checks
        /// one against the other.
        /// </summary>
        public string Identificacion { get; set; }
        public string DVCliente { get; set; }
        /// <summary>
        /// A Nullable&lt;int&gt; id with HasValue false means no related id is set. Reading .Value
        /// on it throws InvalidOperationException, while GetValueOrDefault() returns 0.
        /// </summary>
        public Nullable<int> IdCiudad { get; set; }
        public string CodigoInterno { get; set; }
        /// <summary>
        /// The four name parts are independent strings, and any of them may be null. Code that
        /// joins them, for example string.Join(" ", Nombre1, Nombre2, Apellido1, Apellido2), turns
        /// a null into an empty piece but still leaves the extra space.
        /// </summary>
        public string Nombre1 { get; set; }
        public string Nombre2 { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        /// <summary>
        /// EsActivo defaults to false, so a freshly constructed instance counts as inactive until
        /// the flag is set to true.
        /// </summary>
        public bool EsActivo { get; set; }
        public string Nota { get; set; }
        public Nullable<int> IdTipoRegimen { get; set; }
        /// <summary>
        /// TarifaIca and EsReteICA are stored apart, and setting the flag leaves the decimal
        /// untouched, and the reverse.
        /// </summary>
        public Nullable<decimal> TarifaIca { get; set; }
        public bool EsReteICA { get; set; }
        public Nullable<int> IdCliVendedor { get; set; }
        public Nullable<int> IdAgrup1 { get; set; }
        public Nullable<int> IdAgrup2 { get; set; }
        public Nullable<int> IdAgrup3 { get; set; }
        public Nullable<int> IdZona1 { get; set; }
        public Nullable<int> IdZona2 { get; set; }
        public Nullable<int> IdZona3 { get; set; }
        /// <summary>
        /// CupoCreditoTiene is a plain bool while the term and amount are nullable. Nothing here
        /// clears them when the flag is false, so readers that need both should check the flag and
        /// HasValue.
        /// </summary>
        public bool CupoCreditoTiene { get; set; }
        public Nullable<int> CupoCreditoPlazo { get; set; }
        public Nullable<decimal> CupoCreditoValor { get; set; }
        public Nullable<int> IdLista { get; set; }
        /// <summary>
        /// ComisionTiene is a Nullable&lt;bool&gt;, unlike the other flags, so it has three states.
        /// The test ComisionTiene == true treats null as false, and ComisionTiene.Value throws when
        /// the value is null.
        /// </summary>
        public Nullable<bool> ComisionTiene { get; set; }
        public bool EsImptoNal { get; set; }
        public bool EsImptoLoc { get; set; }
        public bool EsEspecial { get; set; }
        public bool EsAutoRetenedor { get; set; }
        public Nullable<int> IdPais { get; set; }
        public int IdEstablec { get; set; }
        public Nullable<int> IdActividad { get; set; }
        public bool EsCree { get; set; }
        public Nullable<int> IdCuentaCree { get; set; }
        public Nullable<int> IdRiesgo { get; set; }
        /// <summary>
        /// Both dates are nullable, and no code here fills them in on creation or on change.
        /// </summary>
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public Nullable<System.DateTime> FechaUltModificacion { get; set; }
        public Nullable<int> IdMetodoMora { get; set; }
        /// <summary>
        /// The two rates are independent nullable decimals, and nothing here compares or orders
        /// them.
        /// </summary>
        public Nullable<decimal> TasaMoraParteSuperior { get; set; }
        public Nullable<decimal> TasaMoraParteInferior { get; set; }
        public Nullable<System.DateTime> FechaIngreso { get; set; }
        /// <summary>
        /// These three flags default to false on a new instance, like the other plain bools.
        /// </summary>
        public bool EsExentoIVA { get; set; }
        public bool PlazoTiene { get; set; }
        public bool InvCupoTiene { get; set; }

        /// <summary>
        /// Each navigation member is virtual, so a derived type can override its getter and setter.
        /// Collections are typed as ICollection, so any implementation can be assigned to them.
        /// </summary>
        public virtual ICollection<Citas_Clientes_NoRef> Citas_Clientes { get; set; }
        /// <summary>
        /// Assigning Ciudades does not change IdCiudad, and assigning IdCiudad does not load or
        /// replace Ciudades.
        /// </summary>
        public virtual Ciudades_NoRef Ciudades { get; set; }
        public virtual Clientes_Archivos_NoRef Clientes_Archivos { get; set; }
        public virtual ICollection<Clientes_Bancos_Codigos_NoRef> Clientes_Bancos_Codigos { get; set; }
        /// <summary>
        /// Clientes_Bancos_Codigos and Clientes_Bancos_Codigos1 share an element type but are
        /// separate collections. An item added to one does not appear in the other.
        /// </summary>
        public virtual ICollection<Clientes_Bancos_Codigos_NoRef> Clientes_Bancos_Codigos1 { get; set; }
        public virtual Clientes_Agrup1_NoRef Clientes_Agrup1 { get; set; }
        public virtual Clientes_Agrup2_NoRef Clientes_Agrup2 { get; set; }
        public virtual Clientes_Agrup3_NoRef Clientes_Agrup3 { get; set; }
        public virtual Clientes_TiposIdent_NoRef Clientes_TiposIdent { get; set; }
        public virtual Clientes_Zona1_NoRef Clientes_Zona1 { get; set; }
        public virtual Clientes_Zona2_NoRef Clientes_Zona2 { get; set; }
        public virtual Clientes_Zona3_NoRef Clientes_Zona3 { get; set; }
        public virtual ICollection<Clientes_Contactos_NoRef> Clientes_Contactos { get; set; }
        public virtual Cuentas_NoRef Cuentas { get; set; }
        public virtual ICollection<Clientes_DocRecursos_NoRef> Clientes_DocRecursos { get; set; }
        public virtual ICollection<Clientes_Empleados_Bancos_NoRef> Clientes_Empleados_Bancos { get; set; }
        /// <summary>
        /// Clientes_Empleados is a single reference, while Clientes_Empleados1 through
        /// Clientes_Empleados8 are eight distinct collections of the same type. Each one is filled
        /// or left null on its own.
        /// </summary>
        public virtual Clientes_Empleados_NoRef Clientes_Empleados { get; set; }
        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados1 { get; set; }
        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados2 { get; set; }
        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados3 { get; set; }
        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados4 { get; set; }
        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados5 { get; set; }
        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados6 { get; set; }
        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados7 { get; set; }
        public virtual ICollection<Clientes_Empleados_NoRef> Clientes_Empleados8 { get; set; }
        public virtual ICollection<Clientes_Historia_Clinica_Diagnostico_NoRef> Clientes_Historia_Clinica_Diagnostico { get; set; }
        public virtual IFRS_Riesgos_Deterioro_NoRef IFRS_Riesgos_Deterioro { get; set; }
        public virtual Clientes_InfoComercial_NoRef Clientes_InfoComercial { get; set; }
        public virtual Inventarios_Listas_NoRef Inventarios_Listas { get; set; }
        public virtual Paises_NoRef Paises { get; set; }
        public virtual ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos { get; set; }
        public virtual ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos1 { get; set; }
        public virtual ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos2 { get; set; }
        public virtual ICollection<Clientes_Prospectos_Seguim_NoRef> Clientes_Prospectos_Seguim { get; set; }
        /// <summary>
        /// These two members refer back to this same type: Clientes2 holds one other record, and
        /// Clientes1 holds many. Setting one does not update the other side.
        /// </summary>
        public virtual ICollection<Clientes_NoRef> Clientes1 { get; set; }
        public virtual Clientes_NoRef Clientes2 { get; set; }
        public virtual Clientes_Vendedores_NoRef Clientes_Vendedores { get; set; }
        public virtual Clientes_Especial_NoRef Clientes_Especial { get; set; }
        public virtual ICollection<Comisiones_Configuracion_NoRef> Comisiones_Configuracion { get; set; }
        public virtual ICollection<ConciliacionBanc_Cruces_NoRef> ConciliacionBanc_Cruces { get; set; }
        public virtual ICollection<ConciliacionBanc_MovExtracto_NoRef> ConciliacionBanc_MovExtracto { get; set; }
        public virtual ICollection<Encabezados_Cont_NoRef> Encabezados_Cont { get; set; }
        public virtual ICollection<Encabezados_Cont_NoRef> Encabezados_Cont1 { get; set; }
        public virtual ICollection<Encabezados_Cont_NoRef> Encabezados_Cont2 { get; set; }
        public virtual ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos { get; set; }
        public virtual ICollection<Inventarios_Bodegas_NoRef> Inventarios_Bodegas { get; set; }
        public virtual ICollection<Inventarios_Lotes_NoRef> Inventarios_Lotes { get; set; }
        public virtual ICollection<Nomina_Retefuente_NoRef> Nomina_Retefuente { get; set; }
        public virtual ICollection<PH_Conjuntos_NoRef> PH_Conjuntos { get; set; }
        public virtual ICollection<Reparacion_Automotores_NoRef> Reparacion_Automotores { get; set; }
        public virtual ICollection<Tickets_Seguim_NoRef> Tickets_Seguim { get; set; }
        public virtual ICollection<Usuarios_NoRef> Usuarios { get; set; }
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados { get; set; }
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados1 { get; set; }
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados2 { get; set; }
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados3 { get; set; }
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados4 { get; set; }
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados5 { get; set; }
        public virtual ICollection<Clientes_Tipos_NoRef> Clientes_Tipos { get; set; }
        public virtual ICollection<Nomina_Comisiones_Configuracion_NoRef> Nomina_Comisiones_Configuracion { get; set; }
        public virtual ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos { get; set; }
        public virtual ICollection<Nomina_Notas_NoRef> Nomina_Notas { get; set; }
        public virtual ICollection<Tickets_NoRef> Tickets { get; set; }
        public virtual ICollection<Tickets_NoRef> Tickets1 { get; set; }
        public virtual ICollection<Clientes_Inventarios_Cupos_NoRef> Clientes_Inventarios_Cupos { get; set; }
        public virtual Empresas_ActividadesEcon_NoRef Empresas_ActividadesEcon { get; set; }
        public virtual ICollection<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagoDet_FormasPago { get; set; }
        public virtual ICollection<PH_Inmuebles_NoRef> PH_Inmuebles { get; set; }
        public virtual ICollection<PH_Inmuebles_NoRef> PH_Inmuebles1 { get; set; }
        public virtual ICollection<PH_Inmuebles_NoRef> PH_Inmuebles2 { get; set; }
        public virtual ICollection<PH_Inmuebles_Propietarios_NoRef> PH_Inmuebles_Propietarios { get; set; }
        public virtual ICollection<PH_Inmuebles_NoRef> PH_Inmuebles3 { get; set; }
        public virtual ICollection<PH_Inmuebles_NoRef> PH_Inmuebles4 { get; set; }
        public virtual ICollection<Usuarios_Tareas_NoRef> Usuarios_Tareas { get; set; }
        public virtual ICollection<Usuarios_Tareas_NoRef> Usuarios_Tareas1 { get; set; }
        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov { get; set; }
        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov1 { get; set; }
        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov2 { get; set; }
        public virtual ICollection<Clientes_Antecedentes_Medicos_NoRef> Clientes_Antecedentes_Medicos { get; set; }
        public virtual ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica { get; set; }
        public virtual ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica1 { get; set; }
        public virtual ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica2 { get; set; }
        public virtual ICollection<Clientes_Direcciones_NoRef> Clientes_Direcciones { get; set; }
        public virtual Clientes_TiposRegimen_NoRef Clientes_TiposRegimen { get; set; }
        public virtual ICollection<MediosMag_CuentasFormato_NoRef> MediosMag_CuentasFormato { get; set; }
        public virtual ICollection<Impuestos_Tipos_NoRef> Impuestos_Tipos { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas { get; set; }
        public virtual ICollection<Encabezados_Cierres_NoRef> Encabezados_Cierres { get; set; }
        public virtual ICollection<FacturacionElectronica_ResponsabilidadFiscal_NoRef> FacturacionElectronica_ResponsabilidadFiscal { get; set; }
        /// <summary>
        /// Encabezados through Encabezados5 are six separate collections of the same element type,
        /// and filling one leaves the other five as they were.
        /// </summary>
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados1 { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados2 { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados3 { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados4 { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados5 { get; set; }
        /// <summary>
        /// Nomina_Contratos, like every navigation member above, stays null until some code assigns
        /// it.
        /// </summary>
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos { get; set; }
    }
}
