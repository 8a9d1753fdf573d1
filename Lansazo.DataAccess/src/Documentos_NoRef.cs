/*
 * Holds one record's settings as a mutable object. Each private field backs exactly one public
 * property whose getter returns the field and whose setter stores the value unchanged, with no
 * validation, conversion or side effect. The closing virtual members link the record to related
 * objects, either as collections or as single references, and they are auto-properties with no
 * backing field above. The parameterless constructor does nothing, so a new instance keeps
 * language defaults until a caller assigns values, and the properties can be set in any order.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Equals and GetHashCode are not overridden in this class, so two instances with the same
    /// IdDocumento still compare unequal unless they are the same object. Code that deduplicates
    /// these records in a set or dictionary must compare IdDocumento itself.
    /// </summary>
    public class Documentos_NoRef
    {
        /// <summary>
        /// Starts at 0 on a new instance. Because 0 is also an ordinary int value, code reading
        /// IdDocumento cannot tell an unassigned identifier from one explicitly set to 0.
        /// </summary>
        private int _intIdDocumento;

        /// <summary>
        /// String fields such as this one start as null, not as an empty string, so readers of
        /// CodDocumento and the other string properties must handle null before calling string
        /// methods on them.
        /// </summary>
        private string _strCodDocumento;
        
        private string _strNomDocumento;
        
        private int _intFactorCostoPromedio;
        
        private short _intFactorInventario;

        /// <summary>
        /// Plain bool fields like this one start as false, so a new instance reads EsActivo as
        /// false until it is set.
        /// </summary>
        private bool _bolEsActivo;

        private string _strNomFormulario;
        
        private short _intContabDcto;

        private string _strTipoCliente1;
        
        private string _strTipoCliente2;
        
        private string _strFormasPago;

        private string _strTipoClienteDet;
        
        private string _strMovColumnasOcultas;

        private string _strMovColumnasExclude;
        
        private string _strContColumnasOcultas;

        private string _strContColumnasExclude;
        
        /// <summary>
        /// Nullable fields start as null, which callers can tell apart from 0. Reading
        /// IdPlantilla.Value while it is null throws InvalidOperationException, so check HasValue
        /// or use GetValueOrDefault first.
        /// </summary>
        private int? _intIdPlantilla;
        
        /// <summary>
        /// The nullable bools have three states: null, false and true. Comparing with == true
        /// treats null like false, while GetValueOrDefault(true) treats it like true, so the
        /// reader's choice decides what an unset value means.
        /// </summary>
        private bool? _bolVerEspecialEnc;
        
        private bool? _bolVerEspecialMov;
        
        private bool? _bolVerEspecialCont;
        
        private short? _intCopiarDoc;
        
        private short? _intCopiarDefault;
        
        private string _strDocsCruces;
        
        private bool? _bolEsMov;
        
        private bool? _bolEsCont;
        
        private string _strTipoInvMov;
        
        private bool? _bolEsVenta;
        
        private string _strMovCamposDisp;
        
        private string _strMovCamposSel;
        
        private string _strMovCamposSelSist;
        
        private string _strContCamposDisp;
        
        private string _strContCamposSel;
        
        private string _strContCamposSelSist;
        
        private bool? _bolEsListaPrecio;
        
        private bool _bolEsMostrarPlantilla;
        
        /// <summary>
        /// This date and the one below are nullable and set independently. Nothing here ties them
        /// together, so either may be null while the other has a value, and no ordering between
        /// them is enforced.
        /// </summary>
        private DateTime? _datFechaIniBloqueo;
        
        private DateTime? _datFechaFinBloqueo;
        
        private string _strDefaultPrinter;
        
        private bool? _bolEsContabAlImprimir;
        
        private string _strEnviarCaracteresFin;
        
        private short _intFactorMovDefault;
        
        private short? _intTipoValorUnit;
        
        private bool _bolEsMostrarIconoListas;
        
        private bool _bolEsItemsUnicosCont;
        
        private bool _bolEsItemsUnicosMov;
        
        private short _intContabTipo;

        private string _strContabAgrupCombinar;

        private bool _bolEsCajonMonedero;

        private bool _bolEsCopiarNotaCont;

        private bool _bolAgruparClientes2;

        private short _intFactorContable;

        private short? _intFactorMovSubProductos;

        private short _intFactorCostoMov;

        private short _intFactorCostoMovSubProductos;

        private short _intFactorValorSubProductos;

        private bool _bolEsExcluirRetencion;

        private string _strOperadorFactorCantidad;

        private string _strColumnasInventario;

        private string _strColumnasCliente;

        private short _intFactorReteIca;

        private bool _bolEsSinValidarCruce;

        private bool _bolEsLoteExistencia;

        private bool _bolEsLoteExistenciaSubProductos;

        private string _strMovColumnasDefaultSubProductos;

        private short _intFactorInventarioTeorico;

        private bool _bolOcultarDocksLaterales;

        private bool _bolEsExcluirIva;

        private short _intFactorPuntos;

        private int? _intFeIdDocumentoDian;

        private int? _intFeIdDocumentoBusqueda;    

        private bool _bolEsInsertSubProductos;    

        private bool _bolEsValidarValorUnitCosto;

        private string _strContabFPGrupoCuenta;    

        private string _strContabFPTipoCuenta;

        private int? _intFeIdOperacion;

        private bool _bolEnviarAnexoFactElect;

        /// <summary>
        /// Leaves every field at its default: 0 for numeric fields, false for bool, and null for
        /// strings, nullable types and the navigation members. An object built this way carries
        /// meaningful data only after the caller fills the properties it needs.
        /// </summary>
        public Documentos_NoRef()
        {
        }

        /// <summary>
        /// Each property below is a pass-through: the getter returns the backing field and the
        /// setter stores value as given. There is no range check, trimming or null guard, so
        /// writing through the property is the same as writing the field.
        /// </summary>
        public int IdDocumento
        {
            get { return _intIdDocumento; }
            set { _intIdDocumento = value; }
        }

        public string CodDocumento
        {
            get { return _strCodDocumento; }
            set { _strCodDocumento = value; }
        }

        public string NomDocumento
        {
            get { return _strNomDocumento; }
            set { _strNomDocumento = value; }
        }

        public int FactorCostoPromedio
        {
            get { return _intFactorCostoPromedio; }
            set { _intFactorCostoPromedio = value; }
        }

        /// <summary>
        /// The setter takes a short, so assigning an int from elsewhere needs an explicit cast. In
        /// a checked context an out-of-range value such as 40000 throws OverflowException; in
        /// unchecked code it wraps to -25536 (40000 - 65536).
        /// </summary>
        public short FactorInventario
        {
            get { return _intFactorInventario; }
            set { _intFactorInventario = value; }
        }

        public bool EsActivo
        {
            get { return _bolEsActivo; }
            set { _bolEsActivo = value; }
        }

        public string NomFormulario
        {
            get { return _strNomFormulario; }
            set { _strNomFormulario = value; }
        }

        public short ContabDcto
        {
            get { return _intContabDcto; }
            set { _intContabDcto = value; }
        }

        public string TipoCliente1
        {
            get { return _strTipoCliente1; }
            set { _strTipoCliente1 = value; }
        }

        public string TipoCliente2
        {
            get { return _strTipoCliente2; }
            set { _strTipoCliente2 = value; }
        }

        public string FormasPago
        {
            get { return _strFormasPago; }
            set { _strFormasPago = value; }
        }

        public string TipoClienteDet
        {
            get { return _strTipoClienteDet; }
            set { _strTipoClienteDet = value; }
        }

        public string MovColumnasOcultas
        {
            get { return _strMovColumnasOcultas; }
            set { _strMovColumnasOcultas = value; }
        }

        public string MovColumnasExclude
        {
            get { return _strMovColumnasExclude; }
            set { _strMovColumnasExclude = value; }
        }

        public string ContColumnasOcultas
        {
            get { return _strContColumnasOcultas; }
            set { _strContColumnasOcultas = value; }
        }

        public string ContColumnasExclude
        {
            get { return _strContColumnasExclude; }
            set { _strContColumnasExclude = value; }
        }

        public int? IdPlantilla
        {
            get { return _intIdPlantilla; }
            set { _intIdPlantilla = value; }
        }

        public bool? VerEspecialEnc
        {
            get { return _bolVerEspecialEnc; }
            set { _bolVerEspecialEnc = value; }
        }

        public bool? VerEspecialMov
        {
            get { return _bolVerEspecialMov; }
            set { _bolVerEspecialMov = value; }
        }

        public bool? VerEspecialCont
        {
            get { return _bolVerEspecialCont; }
            set { _bolVerEspecialCont = value; }
        }

        /// <summary>
        /// Nullable short, so CopiarDoc and CopiarDefault below can each be left unset
        /// independently. Neither property reads or adjusts the other.
        /// </summary>
        public short? CopiarDoc
        {
            get { return _intCopiarDoc; }
            set { _intCopiarDoc = value; }
        }

        public short? CopiarDefault
        {
            get { return _intCopiarDefault; }
            set { _intCopiarDefault = value; }
        }

        public string DocsCruces
        {
            get { return _strDocsCruces; }
            set { _strDocsCruces = value; }
        }

        public bool? EsMov
        {
            get { return _bolEsMov; }
            set { _bolEsMov = value; }
        }

        public bool? EsCont
        {
            get { return _bolEsCont; }
            set { _bolEsCont = value; }
        }

        public string TipoInvMov
        {
            get { return _strTipoInvMov; }
            set { _strTipoInvMov = value; }
        }

        public bool? EsVenta
        {
            get { return _bolEsVenta; }
            set { _bolEsVenta = value; }
        }

        public string MovCamposDisp
        {
            get { return _strMovCamposDisp; }
            set { _strMovCamposDisp = value; }
        }

        public string MovCamposSel
        {
            get { return _strMovCamposSel; }
            set { _strMovCamposSel = value; }
        }

        public string MovCamposSelSist
        {
            get { return _strMovCamposSelSist; }
            set { _strMovCamposSelSist = value; }
        }

        public string ContCamposDisp
        {
            get { return _strContCamposDisp; }
            set { _strContCamposDisp = value; }
        }

        public string ContCamposSel
        {
            get { return _strContCamposSel; }
            set { _strContCamposSel = value; }
        }

        public string ContCamposSelSist
        {
            get { return _strContCamposSelSist; }
            set { _strContCamposSelSist = value; }
        }

        public bool? EsListaPrecio
        {
            get { return _bolEsListaPrecio; }
            set { _bolEsListaPrecio = value; }
        }

        public bool EsMostrarPlantilla
        {
            get { return _bolEsMostrarPlantilla; }
            set { _bolEsMostrarPlantilla = value; }
        }

        public DateTime? FechaIniBloqueo
        {
            get { return _datFechaIniBloqueo; }
            set { _datFechaIniBloqueo = value; }
        }

        public DateTime? FechaFinBloqueo
        {
            get { return _datFechaFinBloqueo; }
            set { _datFechaFinBloqueo = value; }
        }

        public string DefaultPrinter
        {
            get { return _strDefaultPrinter; }
            set { _strDefaultPrinter = value; }
        }

        public bool? EsContabAlImprimir
        {
            get { return _bolEsContabAlImprimir; }
            set { _bolEsContabAlImprimir = value; }
        }

        public string EnviarCaracteresFin
        {
            get { return _strEnviarCaracteresFin; }
            set { _strEnviarCaracteresFin = value; }
        }

        /// <summary>
        /// Non-nullable, so it reads 0 on a new instance rather than reporting that no value was
        /// assigned.
        /// </summary>
        public short FactorMovDefault
        {
            get { return _intFactorMovDefault; }
            set { _intFactorMovDefault = value; }
        }

        public short? TipoValorUnit
        {
            get { return _intTipoValorUnit; }
            set { _intTipoValorUnit = value; }
        }

        public bool EsMostrarIconoListas
        {
            get { return _bolEsMostrarIconoListas; }
            set { _bolEsMostrarIconoListas = value; }
        }

        public bool EsItemsUnicosCont
        {
            get { return _bolEsItemsUnicosCont; }
            set { _bolEsItemsUnicosCont = value; }
        }

        public bool EsItemsUnicosMov
        {
            get { return _bolEsItemsUnicosMov; }
            set { _bolEsItemsUnicosMov = value; }
        }

        public short ContabTipo
        {
            get { return _intContabTipo; }
            set { _intContabTipo = value; }
        }

        public string ContabAgrupCombinar
        {
            get { return _strContabAgrupCombinar; }
            set { _strContabAgrupCombinar = value; }
        }

        public bool EsCajonMonedero
        {
            get { return _bolEsCajonMonedero; }
            set { _bolEsCajonMonedero = value; }
        }

        public bool EsCopiarNotaCont
        {
            get { return _bolEsCopiarNotaCont; }
            set { _bolEsCopiarNotaCont = value; }
        }

        public bool AgruparClientes2
        {
            get { return _bolAgruparClientes2; }
            set { _bolAgruparClientes2 = value; }
        }

        public short FactorContable
        {
            get { return _intFactorContable; }
            set { _intFactorContable = value; }
        }

        /// <summary>
        /// Unlike FactorMovDefault and the other short factors, this one is nullable, so it can
        /// stay unset instead of defaulting to 0. Code that reads it needs a fallback such as
        /// GetValueOrDefault().
        /// </summary>
        public short? FactorMovSubProductos
        {
            get { return _intFactorMovSubProductos; }
            set { _intFactorMovSubProductos = value; }
        }

        public short FactorCostoMov
        {
            get { return _intFactorCostoMov; }
            set { _intFactorCostoMov = value; }
        }

        public short FactorCostoMovSubProductos
        {
            get { return _intFactorCostoMovSubProductos; }
            set { _intFactorCostoMovSubProductos = value; }
        }

        public short FactorValorSubProductos
        {
            get { return _intFactorValorSubProductos; }
            set { _intFactorValorSubProductos = value; }
        }

        public bool EsExcluirRetencion
        {
            get { return _bolEsExcluirRetencion; }
            set { _bolEsExcluirRetencion = value; }
        }

        public string OperadorFactorCantidad
        {
            get { return _strOperadorFactorCantidad; }
            set { _strOperadorFactorCantidad = value; }
        }

        public string ColumnasInventario
        {
            get { return _strColumnasInventario; }
            set { _strColumnasInventario = value; }
        }

        public string ColumnasCliente
        {
            get { return _strColumnasCliente; }
            set { _strColumnasCliente = value; }
        }

        public short FactorReteIca
        {
            get { return _intFactorReteIca; }
            set { _intFactorReteIca = value; }
        }

        public bool EsSinValidarCruce
        {
            get { return _bolEsSinValidarCruce; }
            set { _bolEsSinValidarCruce = value; }
        }

        public bool EsLoteExistencia
        {
            get { return _bolEsLoteExistencia; }
            set { _bolEsLoteExistencia = value; }
        }

        public bool EsLoteExistenciaSubProductos
        {
            get { return _bolEsLoteExistenciaSubProductos; }
            set { _bolEsLoteExistenciaSubProductos = value; }
        }

        public string MovColumnasDefaultSubProductos
        {
            get { return _strMovColumnasDefaultSubProductos; }
            set { _strMovColumnasDefaultSubProductos = value; }
        }

        public short FactorInventarioTeorico
        {
            get { return _intFactorInventarioTeorico; }
            set { _intFactorInventarioTeorico = value; }
        }

        public bool OcultarDocksLaterales
        {
            get { return _bolOcultarDocksLaterales; }
            set { _bolOcultarDocksLaterales = value; }
        }

        public bool EsExcluirIva
        {
            get { return _bolEsExcluirIva; }
            set { _bolEsExcluirIva = value; }
        }

        public short FactorPuntos
        {
            get { return _intFactorPuntos; }
            set { _intFactorPuntos = value; }
        }

        /// <summary>
        /// FeIdDocumentoDian, FeIdDocumentoBusqueda and FeIdOperacion are nullable ints, so a
        /// record may leave any of them unset. The code here does not copy or sync any of these ids
        /// into the navigation members below.
        /// </summary>
        public int? FeIdDocumentoDian
        {
            get { return _intFeIdDocumentoDian; }
            set { _intFeIdDocumentoDian = value; }
        }

        public int? FeIdDocumentoBusqueda
        {
            get { return _intFeIdDocumentoBusqueda; }
            set { _intFeIdDocumentoBusqueda = value; }
        }


        public bool EsInsertSubProductos
        {
            get { return _bolEsInsertSubProductos; }
            set { _bolEsInsertSubProductos = value; }
        }

        public bool EsValidarValorUnitCosto
        {
            get { return _bolEsValidarValorUnitCosto; }
            set { _bolEsValidarValorUnitCosto = value; }
        }

        public string ContabFPGrupoCuenta
        {
            get { return _strContabFPGrupoCuenta; }
            set { _strContabFPGrupoCuenta = value; }
        }

        public string ContabFPTipoCuenta
        {
            get { return _strContabFPTipoCuenta; }
            set { _strContabFPTipoCuenta = value; }
        }

        public int? FeIdOperacion
        {
            get { return _intFeIdOperacion; }
            set { _intFeIdOperacion = value; }
        }

        /// <summary>
        /// Like the other plain bools, this defaults to false, so a new instance has
        /// EnviarAnexoFactElect false until assigned.
        /// </summary>
        public bool EnviarAnexoFactElect
        {
            get { return _bolEnviarAnexoFactElect; }
            set { _bolEnviarAnexoFactElect = value; }
        }

        /// <summary>
        /// The navigation members are virtual so a derived type can override their accessors. They
        /// have no initializer and the constructor does not set them, so each is null on a new
        /// instance, and calling Add on one before assigning a collection throws
        /// NullReferenceException.
        /// </summary>
        public virtual ICollection<Contabilizaciones_Det_NoRef> Contabilizaciones_Det { get; set; }
        public virtual ICollection<Empresas_ResolucionesFacturacion_NoRef> Empresas_ResolucionesFacturacion { get; set; }
        public virtual ICollection<Documentos_Bloqueos_NoRef> Documentos_Bloqueos { get; set; }
        /// <summary>
        /// Single references, unlike the collections, hold at most one related object, and null
        /// here means none is attached.
        /// </summary>
        public virtual PlantillasImpresionesDocs_NoRef PlantillasImpresionesDocs { get; set; }
        public virtual ICollection<FacturacionElectronica_Conceptos_Documentos_NoRef> FacturacionElectronica_Conceptos_Documentos { get; set; }
        public virtual ICollection<Encabezados_Estados_NoRef> Encabezados_Estados { get; set; }
        public virtual FacturacionElectronica_TipoOperacion_NoRef FacturacionElectronica_TipoOperacion { get; set; }
        /// <summary>
        /// This collection and the single FacturacionElectronica_TipoOperacion reference above
        /// share an element type but are separate properties. Assigning one does not change the
        /// other.
        /// </summary>
        public virtual ICollection<FacturacionElectronica_TipoOperacion_NoRef> FacturacionElectronica_TipoOperacion1 { get; set; }
        /// <summary>
        /// Encabezados and Encabezados1 hold the same element type, and nothing here links them, so
        /// adding to one leaves the other unchanged.
        /// </summary>
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados1 { get; set; }
    }
}
