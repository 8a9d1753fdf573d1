/*
 * Holds one inventory record as a plain object. Each private field is read and written only
 * through a matching public property: the getter returns the field and the setter stores the given
 * value unchanged, with no validation, conversion or side effect. Scalar values such as codes,
 * quantities, tax settings, points and dates come first. Single related objects and collections of
 * related objects follow, exposed through virtual properties. No member reads or writes another,
 * so key fields and the related objects they sit beside are never kept in step by this class. A
 * new instance holds only language defaults until callers assign values.
 */
namespace Lansazo.DataAccess {
    public partial class Inventarios_NoRef {
        /// <summary>
        /// Zero until assigned, because the constructor sets nothing. A zero here therefore cannot
        /// be told apart from a record whose key was never set.
        /// </summary>
        private int idInventario;
        /// <summary>
        /// Null until assigned. The setter accepts null, an empty string or any length, so neither
        /// the format nor the uniqueness of the code is enforced here.
        /// </summary>
        private string codInventario;
        /// <summary>
        /// Kept as a string, so leading zeros survive. Nothing checks that it is unique or that it
        /// differs from codInventario.
        /// </summary>
        private string codigoBarras;
        /// <summary>
        /// May be null or empty. The class never builds a display name from codInventario when this
        /// is missing.
        /// </summary>
        private string nomInventario;
        /// <summary>
        /// Starts false for a new instance, so a record built in code reads as inactive unless
        /// EsActivo is set explicitly.
        /// </summary>
        private bool esActivo;
        private bool esEspecial;
        /// <summary>
        /// The three nullable quantities keep null distinct from zero: null means no value was
        /// given, while 0 is a real limit. Nothing orders them, so CantMinima 10 with CantMaxima 5,
        /// or a PuntoReorden outside both, is stored exactly as given.
        /// </summary>
        private System.Nullable<decimal> cantMaxima;
        private System.Nullable<decimal> cantMinima;
        private System.Nullable<decimal> puntoReorden;
        /// <summary>
        /// Non-nullable, so it reads 0 rather than null when unset. It is not tied to
        /// inventarios_Unidades, and changing either one leaves the other as it was.
        /// </summary>
        private int idUnidad;
        /// <summary>
        /// A plain decimal with no range check; negative values are stored as given. The class
        /// applies it to no amount. The flags esIvaAlCosto and esIvaIncluido are stored apart from
        /// it and do not change it.
        /// </summary>
        private decimal valorIva;
        /// <summary>
        /// Null when no value is given. Like the other key fields, it is separate from
        /// inventarios_Agrup1, so the two can disagree.
        /// </summary>
        private System.Nullable<int> idAgrup1;
        private System.Nullable<int> idAgrup2;
        /// <summary>
        /// Free text with no length limit in this class; null and empty are both allowed.
        /// </summary>
        private string observacion;
        /// <summary>
        /// Nullable key stored apart from contabilizaciones. IdContab can be 5 while
        /// Contabilizaciones is still null.
        /// </summary>
        private System.Nullable<int> idContab;
        /// <summary>
        /// Non-nullable, so an unset record reports 0. It is independent of the inventarios_Tipos
        /// reference.
        /// </summary>
        private int idTipoInv;
        private bool esFactSinExistencia;
        /// <summary>
        /// Stored independently of valorIva and esIvaIncluido. Both flags may be true at once, and
        /// nothing here resolves such a combination.
        /// </summary>
        private bool esIvaAlCosto;
        /// <summary>
        /// Nullable, so no value (null) differs from an explicit 0. It is separate from
        /// tipoImptoConsumo and esImptoConsumoIncluido.
        /// </summary>
        private System.Nullable<decimal> valorImptoConsumo;
        private System.Nullable<decimal> valorUtilidadEst;
        /// <summary>
        /// Nullable key kept apart from contabilizaciones_Costos. Setting one never updates the
        /// other.
        /// </summary>
        private System.Nullable<int> idContCosto;
        private bool esSerialRequerido;
        /// <summary>
        /// A nullable short, so unset (null) is distinct from 0.
        /// </summary>
        private System.Nullable<short> tipoVentaKit;
        /// <summary>
        /// Declared short, not bool, so it can hold any value from -32768 to 32767. The class does
        /// not limit it to 0 and 1.
        /// </summary>
        private short esFactorMov;
        private System.Nullable<int> idRecursoPOS;
        /// <summary>
        /// Non-nullable, defaulting to 0, and independent of inventarios_ClasifImpto.
        /// </summary>
        private int idClasifImpto;
        private bool esImptoNalCons;
        /// <summary>
        /// A short with no allowed set of values defined here. Any short is stored.
        /// </summary>
        private short tipoImptoConsumo;
        private bool esIvaIncluido;
        /// <summary>
        /// Nullable, unlike idUnidad. Three unit references exist further down, and the class links
        /// none of them to this value.
        /// </summary>
        private System.Nullable<int> idUnidad1;
        /// <summary>
        /// A nullable bool with three states: true, false, and null when unset. A plain `if
        /// (x.EsKitConSerial)` does not compile, so callers need GetValueOrDefault() or a
        /// comparison such as `== true`.
        /// </summary>
        private System.Nullable<bool> esKitConSerial;
        /// <summary>
        /// Null until assigned. Neither date is stamped automatically, and no setter in the class
        /// touches fechaUltModificacion, so it changes only when a caller sets it.
        /// </summary>
        private System.Nullable<System.DateTime> fechaCreacion;
        private System.Nullable<System.DateTime> fechaUltModificacion;
        /// <summary>
        /// Nullable, with nothing preventing 0 or negative values. Any use as a divisor must first
        /// handle null and zero.
        /// </summary>
        private System.Nullable<decimal> factorEscala;
        /// <summary>
        /// Stored apart from factorEscala. Setting one leaves the other unchanged.
        /// </summary>
        private System.Nullable<decimal> factorEscala1;
        /// <summary>
        /// Independent of produccion_Agrup1. Each key and its reference can hold different values.
        /// </summary>
        private System.Nullable<int> idProdAgrup1;
        private System.Nullable<int> idProdAgrup2;
        /// <summary>
        /// Both flags default to false and are stored without any check against other fields.
        /// </summary>
        private bool esNoBalanza;
        private bool esControlado;
        /// <summary>
        /// Either this unit key or cantidadCupo may be null while the other holds a value. Pairing
        /// them is left to callers.
        /// </summary>
        private System.Nullable<int> idUnidadCupo;
        private System.Nullable<decimal> cantidadCupo;
        /// <summary>
        /// The four dimension quantities (cantDim1 to cantDim3 here, cantDim4 further down) are
        /// independent nullable decimals. Nothing computes a product or total from them.
        /// </summary>
        private System.Nullable<decimal> cantDim1;
        private System.Nullable<decimal> cantDim2;
        private System.Nullable<decimal> cantDim3;
        /// <summary>
        /// This flag and the two values after it are stored independently. Setting the flag false
        /// does not clear puntosAcumuladosValor or puntosAcumuladosPuntos, and those can hold
        /// values while the flag is false.
        /// </summary>
        private bool esPuntosAcumulados;
        private System.Nullable<decimal> puntosAcumuladosValor;
        private System.Nullable<decimal> puntosAcumuladosPuntos;
        /// <summary>
        /// This flag works the same way as esPuntosAcumulados. puntosRedimir keeps its value
        /// whatever the flag holds.
        /// </summary>
        private bool esPuntosRedimir;
        private System.Nullable<decimal> puntosRedimir;
        private System.Nullable<decimal> cantDim4;
        /// <summary>
        /// A short like esFactorMov, so values other than 0 and 1 pass through unchanged.
        /// </summary>
        private short esFactorMovSubProductos;
        /// <summary>
        /// Nullable key stored separately from facturacionElectronica_ClasificacionUNSPSC. Setting
        /// either one does not update the other.
        /// </summary>
        private System.Nullable<int> feIdUNSPSC;
        /// <summary>
        /// The five imptoSaludable fields are separate stored values. The class does not derive
        /// imptoSaludableTotal or imptoSaludableParte from imptoSaludableValor, so a caller that
        /// changes one must update the others itself.
        /// </summary>
        private decimal imptoSaludableValor;
        /// <summary>
        /// A short with no range enforced. It does not change imptoSaludableValor.
        /// </summary>
        private short imptoSaludableTipo;
        private bool imptoSaludableEs;
        private decimal imptoSaludableTotal;
        private decimal imptoSaludableParte;
        /// <summary>
        /// Both included-tax flags default to false for a new instance. Neither depends on its
        /// matching value fields.
        /// </summary>
        private bool esImptoConsumoIncluido;
        private bool esImptoSaludIncluido;
        /// <summary>
        /// Every collection field starts null because the constructor creates none. Before adding
        /// items, code must assign a collection, for example `Inventarios_Precios = new
        /// List&lt;Inventarios_Precios_NoRef&gt;()`; otherwise Add throws NullReferenceException.
        /// </summary>
        private System.Collections.Generic.ICollection<Clientes_Inventarios_Cupos_NoRef> clientes_Inventarios_Cupos;
        private System.Collections.Generic.ICollection<Comisiones_Configuracion_NoRef> comisiones_Configuracion;
        /// <summary>
        /// Single related objects also start null and carry no link to their key fields.
        /// </summary>
        private Contabilizaciones_NoRef contabilizaciones;
        private Contabilizaciones_Costos_NoRef contabilizaciones_Costos;
        private System.Collections.Generic.ICollection<Encabezados_Aportes_Fijos_NoRef> encabezados_Aportes_Fijos;
        private System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> encabezados_Mov;
        private FacturacionElectronica_ClasificacionUNSPSC_NoRef facturacionElectronica_ClasificacionUNSPSC;
        private System.Collections.Generic.ICollection<InterfazPos_Items_NoRef> interfazPos_Items;
        private System.Collections.Generic.ICollection<Inventarios_ActivosFijos_Cruces_NoRef> inventarios_ActivosFijos_Cruces;
        private Inventarios_ActivosFijos_NoRef inventarios_ActivosFijos;
        private System.Collections.Generic.ICollection<Inventarios_ActivosFijos_MovContable_NoRef> inventarios_ActivosFijos_MovContable;
        private Inventarios_Archivos_NoRef inventarios_Archivos;
        private System.Collections.Generic.ICollection<Inventarios_Dctos_PorCantidades_NoRef> inventarios_Dctos_PorCantidades;
        private System.Collections.Generic.ICollection<Inventarios_DocRecursos_NoRef> inventarios_DocRecursos;
        private Inventarios_Especial_NoRef inventarios_Especial;
        private Inventarios_Agrup1_NoRef inventarios_Agrup1;
        private Inventarios_Agrup2_NoRef inventarios_Agrup2;
        private Inventarios_ClasifImpto_NoRef inventarios_ClasifImpto;
        private Inventarios_Tipos_NoRef inventarios_Tipos;
        private Inventarios_Unidades_NoRef inventarios_Unidades;
        /// <summary>
        /// inventarios_Unidades, inventarios_Unidades1 and inventarios_Unidades2 share one type but
        /// are three separate references. Assigning one leaves the other two as they were.
        /// </summary>
        private Inventarios_Unidades_NoRef inventarios_Unidades1;
        private Inventarios_Unidades_NoRef inventarios_Unidades2;
        private System.Collections.Generic.ICollection<Inventarios_MaximosYMinimos_NoRef> inventarios_MaximosYMinimos;
        private Parametros_Recursos_NoRef parametros_Recursos;
        private System.Collections.Generic.ICollection<Inventarios_Precios_Personalizados_NoRef> inventarios_Precios_Personalizados;
        private Produccion_Agrup1_NoRef produccion_Agrup1;
        private Produccion_Agrup2_NoRef produccion_Agrup2;
        private System.Collections.Generic.ICollection<Inventarios_RutasProduccion_NoRef> inventarios_RutasProduccion;
        private Inventarios_Aux_NoRef inventarios_Aux;
        private System.Collections.Generic.ICollection<Inventarios_Precios_NoRef> inventarios_Precios;
        /// <summary>
        /// Two collections of the same element type are held in separate fields. Assigning one has
        /// no effect on the other.
        /// </summary>
        private System.Collections.Generic.ICollection<Inventarios_Formulas_NoRef> inventarios_Formulas;
        private System.Collections.Generic.ICollection<Inventarios_Formulas_NoRef> inventarios_Formulas1;
        private System.Collections.Generic.ICollection<Reparacion_Automotores_NoRef> reparacion_Automotores;
        private System.Collections.Generic.ICollection<Rips_Encabezados_NoRef> rips_Encabezados;
        private System.Collections.Generic.ICollection<Inventarios_Colores_Tallas_NoRef> inventarios_Colores_Tallas;
        private System.Collections.Generic.ICollection<Inventarios_Lotes_NoRef> inventarios_Lotes;
        private System.Collections.Generic.ICollection<Nomina_Items_NoRef> nomina_Items;
        private System.Collections.Generic.ICollection<DocElectronicos_Equivalencias_NoRef> docElectronicos_Equivalencias;

        /// <summary>
        /// Empty body, so every field keeps its language default: ints, shorts and decimals are 0,
        /// bools are false, and strings, nullables, single references and collections are null.
        /// </summary>
        public Inventarios_NoRef() {
        }

        /// <summary>
        /// Like every property in the class, the getter returns the field and the setter overwrites
        /// it with no check. The same value twice, or a key equal to another record's, is accepted.
        /// </summary>
        public int IdInventario {
            get {
                return this.idInventario;
            }
            set {
                this.idInventario = value;
            }
        }

        /// <summary>
        /// Returns whatever string was last assigned, null included. Callers comparing codes must
        /// handle null themselves.
        /// </summary>
        public string CodInventario {
            get {
                return this.codInventario;
            }
            set {
                this.codInventario = value;
            }
        }

        public string CodigoBarras {
            get {
                return this.codigoBarras;
            }
            set {
                this.codigoBarras = value;
            }
        }

        public string NomInventario {
            get {
                return this.nomInventario;
            }
            set {
                this.nomInventario = value;
            }
        }

        /// <summary>
        /// Reads the stored flag as is. A fresh instance returns false here.
        /// </summary>
        public bool EsActivo {
            get {
                return this.esActivo;
            }
            set {
                this.esActivo = value;
            }
        }

        public bool EsEspecial {
            get {
                return this.esEspecial;
            }
            set {
                this.esEspecial = value;
            }
        }

        /// <summary>
        /// Example: after CantMaxima = null and CantMinima = 0, the getters return null and 0;
        /// HasValue is false for the first and true for the second.
        /// </summary>
        public System.Nullable<decimal> CantMaxima {
            get {
                return this.cantMaxima;
            }
            set {
                this.cantMaxima = value;
            }
        }

        public System.Nullable<decimal> CantMinima {
            get {
                return this.cantMinima;
            }
            set {
                this.cantMinima = value;
            }
        }

        public System.Nullable<decimal> PuntoReorden {
            get {
                return this.puntoReorden;
            }
            set {
                this.puntoReorden = value;
            }
        }

        /// <summary>
        /// Setting IdUnidad = 3 leaves Inventarios_Unidades unchanged. The two are kept in step
        /// only if the caller assigns both.
        /// </summary>
        public int IdUnidad {
            get {
                return this.idUnidad;
            }
            set {
                this.idUnidad = value;
            }
        }

        /// <summary>
        /// The getter gives back exactly the stored decimal, with no rounding or scale change.
        /// </summary>
        public decimal ValorIva {
            get {
                return this.valorIva;
            }
            set {
                this.valorIva = value;
            }
        }

        public System.Nullable<int> IdAgrup1 {
            get {
                return this.idAgrup1;
            }
            set {
                this.idAgrup1 = value;
            }
        }

        public System.Nullable<int> IdAgrup2 {
            get {
                return this.idAgrup2;
            }
            set {
                this.idAgrup2 = value;
            }
        }

        public string Observacion {
            get {
                return this.observacion;
            }
            set {
                this.observacion = value;
            }
        }

        /// <summary>
        /// Setting IdContab to null does not clear Contabilizaciones, and the reverse holds too.
        /// </summary>
        public System.Nullable<int> IdContab {
            get {
                return this.idContab;
            }
            set {
                this.idContab = value;
            }
        }

        public int IdTipoInv {
            get {
                return this.idTipoInv;
            }
            set {
                this.idTipoInv = value;
            }
        }

        public bool EsFactSinExistencia {
            get {
                return this.esFactSinExistencia;
            }
            set {
                this.esFactSinExistencia = value;
            }
        }

        public bool EsIvaAlCosto {
            get {
                return this.esIvaAlCosto;
            }
            set {
                this.esIvaAlCosto = value;
            }
        }

        public System.Nullable<decimal> ValorImptoConsumo {
            get {
                return this.valorImptoConsumo;
            }
            set {
                this.valorImptoConsumo = value;
            }
        }

        public System.Nullable<decimal> ValorUtilidadEst {
            get {
                return this.valorUtilidadEst;
            }
            set {
                this.valorUtilidadEst = value;
            }
        }

        public System.Nullable<int> IdContCosto {
            get {
                return this.idContCosto;
            }
            set {
                this.idContCosto = value;
            }
        }

        public bool EsSerialRequerido {
            get {
                return this.esSerialRequerido;
            }
            set {
                this.esSerialRequerido = value;
            }
        }

        public System.Nullable<short> TipoVentaKit {
            get {
                return this.tipoVentaKit;
            }
            set {
                this.tipoVentaKit = value;
            }
        }

        /// <summary>
        /// Values such as 2 or -1 are returned unchanged. Code that treats this as a yes/no flag
        /// must decide how to read them.
        /// </summary>
        public short EsFactorMov {
            get {
                return this.esFactorMov;
            }
            set {
                this.esFactorMov = value;
            }
        }

        public System.Nullable<int> IdRecursoPOS {
            get {
                return this.idRecursoPOS;
            }
            set {
                this.idRecursoPOS = value;
            }
        }

        public int IdClasifImpto {
            get {
                return this.idClasifImpto;
            }
            set {
                this.idClasifImpto = value;
            }
        }

        public bool EsImptoNalCons {
            get {
                return this.esImptoNalCons;
            }
            set {
                this.esImptoNalCons = value;
            }
        }

        public short TipoImptoConsumo {
            get {
                return this.tipoImptoConsumo;
            }
            set {
                this.tipoImptoConsumo = value;
            }
        }

        public bool EsIvaIncluido {
            get {
                return this.esIvaIncluido;
            }
            set {
                this.esIvaIncluido = value;
            }
        }

        public System.Nullable<int> IdUnidad1 {
            get {
                return this.idUnidad1;
            }
            set {
                this.idUnidad1 = value;
            }
        }

        /// <summary>
        /// A new instance returns null here, not false.
        /// </summary>
        public System.Nullable<bool> EsKitConSerial {
            get {
                return this.esKitConSerial;
            }
            set {
                this.esKitConSerial = value;
            }
        }

        /// <summary>
        /// DateTime values are stored as given, including their Kind. No conversion between local
        /// and UTC time happens here.
        /// </summary>
        public System.Nullable<System.DateTime> FechaCreacion {
            get {
                return this.fechaCreacion;
            }
            set {
                this.fechaCreacion = value;
            }
        }

        /// <summary>
        /// Setting other properties never changes this value, so it reflects only the last explicit
        /// assignment.
        /// </summary>
        public System.Nullable<System.DateTime> FechaUltModificacion {
            get {
                return this.fechaUltModificacion;
            }
            set {
                this.fechaUltModificacion = value;
            }
        }

        /// <summary>
        /// Returns null when no factor was set. The getter never substitutes 1 or any other
        /// default.
        /// </summary>
        public System.Nullable<decimal> FactorEscala {
            get {
                return this.factorEscala;
            }
            set {
                this.factorEscala = value;
            }
        }

        public System.Nullable<decimal> FactorEscala1 {
            get {
                return this.factorEscala1;
            }
            set {
                this.factorEscala1 = value;
            }
        }

        public System.Nullable<int> IdProdAgrup1 {
            get {
                return this.idProdAgrup1;
            }
            set {
                this.idProdAgrup1 = value;
            }
        }

        public System.Nullable<int> IdProdAgrup2 {
            get {
                return this.idProdAgrup2;
            }
            set {
                this.idProdAgrup2 = value;
            }
        }

        public bool EsNoBalanza {
            get {
                return this.esNoBalanza;
            }
            set {
                this.esNoBalanza = value;
            }
        }

        public bool EsControlado {
            get {
                return this.esControlado;
            }
            set {
                this.esControlado = value;
            }
        }

        /// <summary>
        /// Returns the stored key even if CantidadCupo is null.
        /// </summary>
        public System.Nullable<int> IdUnidadCupo {
            get {
                return this.idUnidadCupo;
            }
            set {
                this.idUnidadCupo = value;
            }
        }

        public System.Nullable<decimal> CantidadCupo {
            get {
                return this.cantidadCupo;
            }
            set {
                this.cantidadCupo = value;
            }
        }

        public System.Nullable<decimal> CantDim1 {
            get {
                return this.cantDim1;
            }
            set {
                this.cantDim1 = value;
            }
        }

        public System.Nullable<decimal> CantDim2 {
            get {
                return this.cantDim2;
            }
            set {
                this.cantDim2 = value;
            }
        }

        public System.Nullable<decimal> CantDim3 {
            get {
                return this.cantDim3;
            }
            set {
                this.cantDim3 = value;
            }
        }

        /// <summary>
        /// Reading true here says nothing about whether PuntosAcumuladosValor or
        /// PuntosAcumuladosPuntos hold values.
        /// </summary>
        public bool EsPuntosAcumulados {
            get {
                return this.esPuntosAcumulados;
            }
            set {
                this.esPuntosAcumulados = value;
            }
        }

        public System.Nullable<decimal> PuntosAcumuladosValor {
            get {
                return this.puntosAcumuladosValor;
            }
            set {
                this.puntosAcumuladosValor = value;
            }
        }

        public System.Nullable<decimal> PuntosAcumuladosPuntos {
            get {
                return this.puntosAcumuladosPuntos;
            }
            set {
                this.puntosAcumuladosPuntos = value;
            }
        }

        public bool EsPuntosRedimir {
            get {
                return this.esPuntosRedimir;
            }
            set {
                this.esPuntosRedimir = value;
            }
        }

        public System.Nullable<decimal> PuntosRedimir {
            get {
                return this.puntosRedimir;
            }
            set {
                this.puntosRedimir = value;
            }
        }

        public System.Nullable<decimal> CantDim4 {
            get {
                return this.cantDim4;
            }
            set {
                this.cantDim4 = value;
            }
        }

        public short EsFactorMovSubProductos {
            get {
                return this.esFactorMovSubProductos;
            }
            set {
                this.esFactorMovSubProductos = value;
            }
        }

        public System.Nullable<int> FeIdUNSPSC {
            get {
                return this.feIdUNSPSC;
            }
            set {
                this.feIdUNSPSC = value;
            }
        }

        /// <summary>
        /// Assigning a new value here leaves ImptoSaludableTotal and ImptoSaludableParte at their
        /// old values.
        /// </summary>
        public decimal ImptoSaludableValor {
            get {
                return this.imptoSaludableValor;
            }
            set {
                this.imptoSaludableValor = value;
            }
        }

        public short ImptoSaludableTipo {
            get {
                return this.imptoSaludableTipo;
            }
            set {
                this.imptoSaludableTipo = value;
            }
        }

        public bool ImptoSaludableEs {
            get {
                return this.imptoSaludableEs;
            }
            set {
                this.imptoSaludableEs = value;
            }
        }

        /// <summary>
        /// Returns the stored total, not a sum or product of the other imptoSaludable values.
        /// </summary>
        public decimal ImptoSaludableTotal {
            get {
                return this.imptoSaludableTotal;
            }
            set {
                this.imptoSaludableTotal = value;
            }
        }

        public decimal ImptoSaludableParte {
            get {
                return this.imptoSaludableParte;
            }
            set {
                this.imptoSaludableParte = value;
            }
        }

        public bool EsImptoConsumoIncluido {
            get {
                return this.esImptoConsumoIncluido;
            }
            set {
                this.esImptoConsumoIncluido = value;
            }
        }

        public bool EsImptoSaludIncluido {
            get {
                return this.esImptoSaludIncluido;
            }
            set {
                this.esImptoSaludIncluido = value;
            }
        }

        /// <summary>
        /// The navigation properties are virtual, unlike the scalar ones, so a derived class can
        /// override them. The getter hands back the stored collection itself, so adding to the
        /// returned collection changes what this object holds.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_Inventarios_Cupos_NoRef> Clientes_Inventarios_Cupos {
            get {
                return this.clientes_Inventarios_Cupos;
            }
            // Stores the caller's reference, not a copy. Later changes the caller makes to that
            // collection are seen through this property.
            set {
                this.clientes_Inventarios_Cupos = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Comisiones_Configuracion_NoRef> Comisiones_Configuracion {
            get {
                return this.comisiones_Configuracion;
            }
            set {
                this.comisiones_Configuracion = value;
            }
        }

        /// <summary>
        /// Returns null for a new instance. Reading IdContab does not fill this in.
        /// </summary>
        public virtual Contabilizaciones_NoRef Contabilizaciones {
            get {
                return this.contabilizaciones;
            }
            set {
                this.contabilizaciones = value;
            }
        }

        public virtual Contabilizaciones_Costos_NoRef Contabilizaciones_Costos {
            get {
                return this.contabilizaciones_Costos;
            }
            set {
                this.contabilizaciones_Costos = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Encabezados_Aportes_Fijos_NoRef> Encabezados_Aportes_Fijos {
            get {
                return this.encabezados_Aportes_Fijos;
            }
            set {
                this.encabezados_Aportes_Fijos = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Encabezados_Mov_NoRef> Encabezados_Mov {
            get {
                return this.encabezados_Mov;
            }
            set {
                this.encabezados_Mov = value;
            }
        }

        /// <summary>
        /// Independent of FeIdUNSPSC. The getter returns the stored reference, which may be null
        /// while the key has a value.
        /// </summary>
        public virtual FacturacionElectronica_ClasificacionUNSPSC_NoRef FacturacionElectronica_ClasificacionUNSPSC {
            get {
                return this.facturacionElectronica_ClasificacionUNSPSC;
            }
            set {
                this.facturacionElectronica_ClasificacionUNSPSC = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<InterfazPos_Items_NoRef> InterfazPos_Items {
            get {
                return this.interfazPos_Items;
            }
            set {
                this.interfazPos_Items = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_ActivosFijos_Cruces_NoRef> Inventarios_ActivosFijos_Cruces {
            get {
                return this.inventarios_ActivosFijos_Cruces;
            }
            set {
                this.inventarios_ActivosFijos_Cruces = value;
            }
        }

        public virtual Inventarios_ActivosFijos_NoRef Inventarios_ActivosFijos {
            get {
                return this.inventarios_ActivosFijos;
            }
            set {
                this.inventarios_ActivosFijos = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_ActivosFijos_MovContable_NoRef> Inventarios_ActivosFijos_MovContable {
            get {
                return this.inventarios_ActivosFijos_MovContable;
            }
            set {
                this.inventarios_ActivosFijos_MovContable = value;
            }
        }

        public virtual Inventarios_Archivos_NoRef Inventarios_Archivos {
            get {
                return this.inventarios_Archivos;
            }
            set {
                this.inventarios_Archivos = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_Dctos_PorCantidades_NoRef> Inventarios_Dctos_PorCantidades {
            get {
                return this.inventarios_Dctos_PorCantidades;
            }
            set {
                this.inventarios_Dctos_PorCantidades = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_DocRecursos_NoRef> Inventarios_DocRecursos {
            get {
                return this.inventarios_DocRecursos;
            }
            set {
                this.inventarios_DocRecursos = value;
            }
        }

        public virtual Inventarios_Especial_NoRef Inventarios_Especial {
            get {
                return this.inventarios_Especial;
            }
            set {
                this.inventarios_Especial = value;
            }
        }

        public virtual Inventarios_Agrup1_NoRef Inventarios_Agrup1 {
            get {
                return this.inventarios_Agrup1;
            }
            set {
                this.inventarios_Agrup1 = value;
            }
        }

        public virtual Inventarios_Agrup2_NoRef Inventarios_Agrup2 {
            get {
                return this.inventarios_Agrup2;
            }
            set {
                this.inventarios_Agrup2 = value;
            }
        }

        public virtual Inventarios_ClasifImpto_NoRef Inventarios_ClasifImpto {
            get {
                return this.inventarios_ClasifImpto;
            }
            set {
                this.inventarios_ClasifImpto = value;
            }
        }

        public virtual Inventarios_Tipos_NoRef Inventarios_Tipos {
            get {
                return this.inventarios_Tipos;
            }
            set {
                this.inventarios_Tipos = value;
            }
        }

        /// <summary>
        /// Three unit properties of the same type follow. Each reads and writes only its own field.
        /// </summary>
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades {
            get {
                return this.inventarios_Unidades;
            }
            set {
                this.inventarios_Unidades = value;
            }
        }

        /// <summary>
        /// A separate reference from Inventarios_Unidades, even though IdUnidad1 sits beside it.
        /// The class does not keep the two in step.
        /// </summary>
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades1 {
            get {
                return this.inventarios_Unidades1;
            }
            set {
                this.inventarios_Unidades1 = value;
            }
        }

        /// <summary>
        /// A third unit reference. The class never assigns it, so it stays null unless a caller
        /// sets it.
        /// </summary>
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades2 {
            get {
                return this.inventarios_Unidades2;
            }
            set {
                this.inventarios_Unidades2 = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_MaximosYMinimos_NoRef> Inventarios_MaximosYMinimos {
            get {
                return this.inventarios_MaximosYMinimos;
            }
            set {
                this.inventarios_MaximosYMinimos = value;
            }
        }

        public virtual Parametros_Recursos_NoRef Parametros_Recursos {
            get {
                return this.parametros_Recursos;
            }
            set {
                this.parametros_Recursos = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_Precios_Personalizados_NoRef> Inventarios_Precios_Personalizados {
            get {
                return this.inventarios_Precios_Personalizados;
            }
            set {
                this.inventarios_Precios_Personalizados = value;
            }
        }

        public virtual Produccion_Agrup1_NoRef Produccion_Agrup1 {
            get {
                return this.produccion_Agrup1;
            }
            set {
                this.produccion_Agrup1 = value;
            }
        }

        public virtual Produccion_Agrup2_NoRef Produccion_Agrup2 {
            get {
                return this.produccion_Agrup2;
            }
            set {
                this.produccion_Agrup2 = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_RutasProduccion_NoRef> Inventarios_RutasProduccion {
            get {
                return this.inventarios_RutasProduccion;
            }
            set {
                this.inventarios_RutasProduccion = value;
            }
        }

        public virtual Inventarios_Aux_NoRef Inventarios_Aux {
            get {
                return this.inventarios_Aux;
            }
            set {
                this.inventarios_Aux = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_Precios_NoRef> Inventarios_Precios {
            get {
                return this.inventarios_Precios;
            }
            set {
                this.inventarios_Precios = value;
            }
        }

        /// <summary>
        /// This and Inventarios_Formulas1 expose separate collections of one element type.
        /// Assigning a collection to one does not change the other.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Inventarios_Formulas_NoRef> Inventarios_Formulas {
            get {
                return this.inventarios_Formulas;
            }
            set {
                this.inventarios_Formulas = value;
            }
        }

        /// <summary>
        /// Returns its own field, never the collection behind Inventarios_Formulas.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Inventarios_Formulas_NoRef> Inventarios_Formulas1 {
            get {
                return this.inventarios_Formulas1;
            }
            set {
                this.inventarios_Formulas1 = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Reparacion_Automotores_NoRef> Reparacion_Automotores {
            get {
                return this.reparacion_Automotores;
            }
            set {
                this.reparacion_Automotores = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Rips_Encabezados_NoRef> Rips_Encabezados {
            get {
                return this.rips_Encabezados;
            }
            set {
                this.rips_Encabezados = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_Colores_Tallas_NoRef> Inventarios_Colores_Tallas {
            get {
                return this.inventarios_Colores_Tallas;
            }
            set {
                this.inventarios_Colores_Tallas = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_Lotes_NoRef> Inventarios_Lotes {
            get {
                return this.inventarios_Lotes;
            }
            set {
                this.inventarios_Lotes = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Nomina_Items_NoRef> Nomina_Items {
            get {
                return this.nomina_Items;
            }
            set {
                this.nomina_Items = value;
            }
        }

        /// <summary>
        /// Like the others, this property can be set to null at any time, after which reads return
        /// null.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<DocElectronicos_Equivalencias_NoRef> DocElectronicos_Equivalencias {
            get {
                return this.docElectronicos_Equivalencias;
            }
            set {
                this.docElectronicos_Equivalencias = value;
            }
        }
    }
}
