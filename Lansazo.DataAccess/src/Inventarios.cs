/*
 * Holds one inventory item record as a serializable entity that raises change notifications.
 * Scalar columns, single related records and tracked collections of related rows sit in private
 * fields, and public properties expose the scalars. Every setter compares the incoming value with
 * the stored one. Only when they differ does it store the value and pass the property's own public
 * name to OnPropertyChanged, so assigning an equal value does nothing. Key setters first compare
 * the key against the matching related object when one is attached, clear that reference on a
 * mismatch, and then store the key. That check is skipped while the shared deserializingFlag is
 * true.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    [DataContract(IsReference = true)]
    public partial class Inventarios : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Scalar values: the Nullable&lt;T&gt; fields start as null and can be set back to null,
        /// while the int, short, bool and decimal fields start at 0 or false.
        /// </summary>
        private int idInventario;
        private string codInventario;
        private string codigoBarras;
        private string nomInventario;
        private bool esActivo;
        private bool esEspecial;
        private Nullable<decimal> cantMaxima;
        private Nullable<decimal> cantMinima;
        private Nullable<decimal> puntoReorden;
        private int idUnidad;
        private decimal valorIva;
        private Nullable<int> idAgrup1;
        private Nullable<int> idAgrup2;
        private string observacion;
        private Nullable<int> idContab;
        private int idTipoInv;
        private bool esFactSinExistencia;
        private bool esIvaAlCosto;
        private Nullable<decimal> valorImptoConsumo;
        private Nullable<decimal> valorUtilidadEst;
        private Nullable<int> idContCosto;
        private bool esSerialRequerido;
        private Nullable<short> tipoVentaKit;
        private short esFactorMov;
        private Nullable<int> idRecursoPos;
        private int idClasifImpto;
        private bool esImptoNalCons;
        private short tipoImptoConsumo;
        private bool esIvaIncluido;
        private Nullable<int> idUnidad1;
        private Nullable<bool> esKitConSerial;
        private Nullable<System.DateTime> fechaCreacion;
        private Nullable<System.DateTime> fechaUltModificacion;
        private Nullable<decimal> factorEscala;
        private Nullable<decimal> factorEscala1;
        private Nullable<int> idProdAgrup1;
        private Nullable<int> idProdAgrup2;
        private bool esNoBalanza;
        private bool esControlado;
        private Nullable<int> idUnidadCupo;
        private Nullable<decimal> cantidadCupo;
        private Nullable<decimal> cantDim1;
        private Nullable<decimal> cantDim2;
        private Nullable<decimal> cantDim3;
        private bool esPuntosAcumulados;
        private Nullable<decimal> puntosAcumuladosValor;
        private Nullable<decimal> puntosAcumuladosPuntos;
        private bool esPuntosRedimir;
        private Nullable<decimal> puntosRedimir;
        private Nullable<decimal> cantDim4;
        private short esFactorMovSubProductos;
        private Nullable<int> feIdUNSPSC;
        private decimal imptoSaludableValor;
        private short imptoSaludableTipo;
        private bool imptoSaludableEs;
        private decimal imptoSaludableTotal;
        private decimal imptoSaludableParte;
        private bool esImptoConsumoIncluido;
        private bool esImptoSaludIncluido;
        /// <summary>
        /// References to single related records; unidadPrimaria, unidadSecundaria and
        /// unidadTerciaria share the type Inventarios_Unidades and differ only by field.
        /// </summary>
        private Contabilizaciones contabilizacion;
        private Contabilizaciones_Costos contabilizacionesCostos;
        private FacturacionElectronica_ClasificacionUNSPSC clasificacionUnspsc;
        private Inventarios_ActivosFijos activosFijos;
        private Inventarios_Archivos archivos;
        private Inventarios_Especial especial;
        private Inventarios_Agrup1 agrupacion1;
        private Inventarios_Agrup2 agrupacion2;
        private Inventarios_ClasifImpto clasificacionImpuesto;
        private Inventarios_Tipos tipoInventario;
        private Inventarios_Unidades unidadPrimaria;
        private Inventarios_Unidades unidadSecundaria;
        private Inventarios_Unidades unidadTerciaria;
        private Parametros_Recursos recursoPos;
        private Produccion_Agrup1 produccion1;
        private Produccion_Agrup2 produccion2;
        private Inventarios_Aux auxiliar;
        /// <summary>
        /// Related rows on the many side, held in TrackableCollection instances; formulas and
        /// formulasAlternas are both collections of Inventarios_Formulas.
        /// </summary>
        private TrackableCollection<Clientes_Inventarios_Cupos> clientesCupos;
        private TrackableCollection<Comisiones_Configuracion> comisiones;
        private TrackableCollection<Encabezados_Aportes_Fijos> aportesFijos;
        private TrackableCollection<Encabezados_Mov> movimientos;
        private TrackableCollection<InterfazPos_Items> itemsPos;
        private TrackableCollection<Inventarios_ActivosFijos_Cruces> cruzesActivosFijos;
        private TrackableCollection<Inventarios_ActivosFijos_MovContable> fixedAssetAccountingMovements;
        private TrackableCollection<Inventarios_Dctos_PorCantidades> descuentosPorCantidad;
        private TrackableCollection<Inventarios_DocRecursos> docRecursos;
        private TrackableCollection<Inventarios_MaximosYMinimos> maxMinLevels;
        private TrackableCollection<Inventarios_Precios_Personalizados> customPrices;
        private TrackableCollection<Inventarios_RutasProduccion> productionRoutes;
        private TrackableCollection<Inventarios_Precios> precios;
        private TrackableCollection<Inventarios_Formulas> formulas;
        private TrackableCollection<Inventarios_Formulas> formulasAlternas;
        private TrackableCollection<Reparacion_Automotores> reparacionesAutomotores;
        private TrackableCollection<Rips_Encabezados> encabezadosRips;
        private TrackableCollection<Inventarios_Colores_Tallas> colorSizes;
        private TrackableCollection<Inventarios_Lotes> batches;
        private TrackableCollection<Nomina_Items> itemsNomina;
        private TrackableCollection<DocElectronicos_Equivalencias> equivalenciasElectronicas;
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        private ObjectChangeTracker changeTracker;
        /// <summary>
        /// Read by every key setter in this class: while it is true, the setter stores the key and
        /// notifies without looking at or clearing the related reference.
        /// </summary>
        private bool deserializingFlag;
        /// <summary>
        /// Assigns nothing, so every field keeps its default: references and collections are null,
        /// keys are 0 or null, and deserializingFlag is false, which means key setters compare
        /// against attached references from the first assignment.
        /// </summary>
        public Inventarios()
        {
        }
        /// <summary>
        /// Same-value writes are silent: going from 0 to 15 notifies once, and writing 15 again
        /// returns at the comparison without calling OnPropertyChanged.
        /// </summary>
        [DataMember()]
        public int IdInventario
        {
            get
            {
                return this.idInventario;
            }
            set
            {
                if ((this.idInventario != value))
                {
                    this.idInventario = value;
                    this.OnPropertyChanged("IdInventario");
                }
            }
        }
        [DataMember()]
        public string CodInventario
        {
            get
            {
                return this.codInventario;
            }
            set
            {
                // For strings, != compares contents, so an equal string from another instance is
                // ignored, while null to "" counts as a change and notifies.
                if ((this.codInventario != value))
                {
                    this.codInventario = value;
                    this.OnPropertyChanged("CodInventario");
                }
            }
        }
        /// <summary>
        /// Stored as given, with no trimming or format check in the setter, so any string including
        /// null or empty is accepted.
        /// </summary>
        [DataMember()]
        public string CodigoBarras
        {
            get
            {
                return this.codigoBarras;
            }
            set
            {
                if ((this.codigoBarras != value))
                {
                    this.codigoBarras = value;
                    this.OnPropertyChanged("CodigoBarras");
                }
            }
        }
        [DataMember()]
        public string NomInventario
        {
            get
            {
                return this.nomInventario;
            }
            set
            {
                // Same pattern as CodInventario: a value that differs only in letter case is a
                // different string and notifies.
                if ((this.nomInventario != value))
                {
                    this.nomInventario = value;
                    this.OnPropertyChanged("NomInventario");
                }
            }
        }
        [DataMember()]
        public bool EsActivo
        {
            get
            {
                return this.esActivo;
            }
            set
            {
                if ((this.esActivo != value))
                {
                    this.esActivo = value;
                    this.OnPropertyChanged("EsActivo");
                }
            }
        }
        [DataMember()]
        public bool EsEspecial
        {
            get
            {
                return this.esEspecial;
            }
            set
            {
                if ((this.esEspecial != value))
                {
                    this.esEspecial = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }
        /// <summary>
        /// The lifted != on Nullable&lt;decimal&gt; treats null and 0 as different, so null to 0
        /// notifies. Decimal equality ignores trailing zeros, so assigning 5.00m over a stored 5.0m
        /// is skipped and the field keeps 5.0.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> CantMaxima
        {
            get
            {
                return this.cantMaxima;
            }
            set
            {
                if ((this.cantMaxima != value))
                {
                    this.cantMaxima = value;
                    this.OnPropertyChanged("CantMaxima");
                }
            }
        }
        /// <summary>
        /// Each quantity setter compares only against its own stored value; nothing here relates
        /// CantMinima to CantMaxima or PuntoReorden.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> CantMinima
        {
            get
            {
                return this.cantMinima;
            }
            set
            {
                if ((this.cantMinima != value))
                {
                    this.cantMinima = value;
                    this.OnPropertyChanged("CantMinima");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> PuntoReorden
        {
            get
            {
                return this.puntoReorden;
            }
            set
            {
                if ((this.puntoReorden != value))
                {
                    this.puntoReorden = value;
                    this.OnPropertyChanged("PuntoReorden");
                }
            }
        }
        /// <summary>
        /// Key property for the attached Inventarios_Unidades reference. Example: with a reference
        /// whose IdUnidad is 3 attached, assigning 8 clears the reference, stores 8 and notifies.
        /// Assigning 3 while the field already holds 3 stops at the outer comparison.
        /// </summary>
        [DataMember()]
        public int IdUnidad
        {
            get
            {
                return this.idUnidad;
            }
            set
            {
                if ((this.idUnidad != value))
                {
                    // During deserialization the reference is left as restored, whatever key it
                    // carries, and only the key is stored.
                    if (!this.deserializingFlag)
                    {
                        Inventarios_Unidades currentValue = this.Inventarios_Unidades;

                        // With no reference attached there is nothing to reconcile, so the key is
                        // stored alone.
                        if (currentValue != null)
                        {
                            // A reference that already carries the incoming key is kept. Example:
                            // the field holds 0, the attached unit has IdUnidad 3, and 3 is
                            // assigned, so the reference stays and the field becomes 3.
                            if ((currentValue.IdUnidad != value))
                            {
                                // The reference is dropped while the field still holds the old
                                // key, before the new key is stored and before the notification.
                                this.Inventarios_Unidades = null;
                            }
                        }
                    }
                    this.idUnidad = value;
                    this.OnPropertyChanged("IdUnidad");
                }
            }
        }
        /// <summary>
        /// Non-nullable, so this value can't be cleared; the lowest "empty" state is 0, the default
        /// after construction.
        /// </summary>
        [DataMember()]
        public decimal ValorIva
        {
            get
            {
                return this.valorIva;
            }
            set
            {
                if ((this.valorIva != value))
                {
                    this.valorIva = value;
                    this.OnPropertyChanged("ValorIva");
                }
            }
        }
        /// <summary>
        /// Nullable key reconciled against the attached Inventarios_Agrup1 reference in the same
        /// way as IdUnidad.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdAgrup1
        {
            get
            {
                return this.idAgrup1;
            }
            set
            {
                if ((this.idAgrup1 != value))
                {
                    if (!this.deserializingFlag)
                    {
                        Inventarios_Agrup1 currentValue = this.Inventarios_Agrup1;

                        if (currentValue != null)
                        {
                            // The attached reference's key is a plain int and value is int?, so !=
                            // is lifted. Assigning null while the attached group has IdAgrup1 5
                            // compares 5 with null, which is true, so the reference is cleared.
                            // Assigning 5 keeps it.
                            int idAgrup = currentValue.IdAgrup1;

                            if ((idAgrup != value))
                            {
                                this.Inventarios_Agrup1 = null;
                            }
                        }
                    }
                    this.idAgrup1 = value;
                    this.OnPropertyChanged("IdAgrup1");
                }
            }
        }
        [DataMember()]
        public Nullable<int> IdAgrup2
        {
            get
            {
                return this.idAgrup2;
            }
            set
            {
                // Same reconciliation as IdAgrup1, against the Inventarios_Agrup2 reference and
                // its IdAgrup2.
                if ((this.idAgrup2 != value))
                {
                    if (!this.deserializingFlag)
                    {
                        Inventarios_Agrup2 currentValue = this.Inventarios_Agrup2;

                        if (currentValue != null)
                        {
                            int idAgrup = currentValue.IdAgrup2;

                            if ((idAgrup != value))
                            {
                                this.Inventarios_Agrup2 = null;
                            }
                        }
                    }
                    this.idAgrup2 = value;
                    this.OnPropertyChanged("IdAgrup2");
                }
            }
        }
        [DataMember()]
        public string Observacion
        {
            get
            {
                return this.observacion;
            }
            set
            {
                // Plain text value with no related reference to reconcile.
                if ((this.observacion != value))
                {
                    this.observacion = value;
                    this.OnPropertyChanged("Observacion");
                }
            }
        }
        [DataMember()]
        public Nullable<int> IdContab
        {
            get
            {
                return this.idContab;
            }
            set
            {
                // Key for the attached Contabilizaciones reference. Its IdContab is compared
                // directly with the nullable incoming value, so assigning null while the reference
                // carries 4 clears the reference.
                if ((this.idContab != value))
                {
                    if (!this.deserializingFlag)
                    {
                        Contabilizaciones currentValue = this.Contabilizaciones;

                        if (currentValue != null)
                        {
                            if ((currentValue.IdContab != value))
                            {
                                this.Contabilizaciones = null;
                            }
                        }
                    }
                    this.idContab = value;
                    this.OnPropertyChanged("IdContab");
                }
            }
        }
        [DataMember()]
        public int IdTipoInv
        {
            get
            {
                return this.idTipoInv;
            }
            set
            {
                // Key for the attached Inventarios_Tipos reference; the match uses that object's
                // IdInvenTipo, since the related type exposes no property under this key's name.
                if ((this.idTipoInv != value))
                {
                    if (!this.deserializingFlag)
                    {
                        Inventarios_Tipos currentValue = this.Inventarios_Tipos;

                        if (currentValue != null)
                        {
                            // Example: the attached type has IdInvenTipo 2, and assigning 6 clears
                            // the reference before the field becomes 6.
                            if ((currentValue.IdInvenTipo != value))
                            {
                                this.Inventarios_Tipos = null;
                            }
                        }
                    }
                    this.idTipoInv = value;
                    this.OnPropertyChanged("IdTipoInv");
                }
            }
        }
        [DataMember()]
        public bool EsFactSinExistencia
        {
            get
            {
                return this.esFactSinExistencia;
            }
            set
            {
                // Plain flag: going from false to true notifies once, and assigning true again
                // does nothing.
                if ((this.esFactSinExistencia != value))
                {
                    this.esFactSinExistencia = value;
                    this.OnPropertyChanged("EsFactSinExistencia");
                }
            }
        }
        [DataMember()]
        public bool EsIvaAlCosto
        {
            get
            {
                return this.esIvaAlCosto;
            }
            set
            {
                if ((this.esIvaAlCosto != value))
                {
                    this.esIvaAlCosto = value;
                    this.OnPropertyChanged("EsIvaAlCosto");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> ValorImptoConsumo
        {
            get
            {
                return this.valorImptoConsumo;
            }
            set
            {
                // Nullable value: null and 0 are distinct states here, so clearing a stored 0 to
                // null notifies.
                if ((this.valorImptoConsumo != value))
                {
                    this.valorImptoConsumo = value;
                    this.OnPropertyChanged("ValorImptoConsumo");
                }
            }
        }
        [DataMember()]
        public Nullable<decimal> ValorUtilidadEst
        {
            get
            {
                return this.valorUtilidadEst;
            }
            set
            {
                if ((this.valorUtilidadEst != value))
                {
                    this.valorUtilidadEst = value;
                    this.OnPropertyChanged("ValorUtilidadEst");
                }
            }
        }
        [DataMember()]
        public Nullable<int> IdContCosto
        {
            get
            {
                return this.idContCosto;
            }
            // Nullable key for the attached Contabilizaciones_Costos reference.
            set
            {
                if ((this.idContCosto != value))
                {
                    if (!this.deserializingFlag)
                    {
                        Contabilizaciones_Costos currentValue = this.Contabilizaciones_Costos;

                        if (currentValue != null)
                        {
                            // The reference's int key is compared against the int? value.
                            // Assigning null clears any attached reference, and assigning a
                            // different number also clears it.
                            int idContabCosto = currentValue.IdContCosto;

                            if ((idContabCosto != value))
                            {
                                this.Contabilizaciones_Costos = null;
                            }
                        }
                    }
                    this.idContCosto = value;
                    this.OnPropertyChanged("IdContCosto");
                }
            }
        }
        [DataMember()]
        public bool EsSerialRequerido
        {
            get
            {
                return this.esSerialRequerido;
            }
            set
            {
                if ((this.esSerialRequerido != value))
                {
                    this.esSerialRequerido = value;
                    this.OnPropertyChanged("EsSerialRequerido");
                }
            }
        }
        [DataMember()]
        public Nullable<short> TipoVentaKit
        {
            get
            {
                return this.tipoVentaKit;
            }
            set
            {
                // Lifted comparison on Nullable<short>: null to 0 notifies, and 0 to null notifies
                // again.
                if ((this.tipoVentaKit != value))
                {
                    this.tipoVentaKit = value;
                    this.OnPropertyChanged("TipoVentaKit");
                }
            }
        }
        /// <summary>
        /// Holds a short, not a bool, so the setter accepts any value from -32768 to 32767 and
        /// notifies for each distinct one.
        /// </summary>
        [DataMember()]
        public short EsFactorMov
        {
            get
            {
                return this.esFactorMov;
            }
            set
            {
                if ((this.esFactorMov != value))
                {
                    this.esFactorMov = value;
                    this.OnPropertyChanged("EsFactorMov");
                }
            }
        }
        /// <summary>
        /// The backing field is idRecursoPos, but the notification uses the property's own casing,
        /// "IdRecursoPOS", which is the name listeners compare against.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdRecursoPOS
        {
            get
            {
                return this.idRecursoPos;
            }
            set
            {
                if ((this.idRecursoPos != value))
                {
                    if (!this.deserializingFlag)
                    {
                        Parametros_Recursos currentValue = this.Parametros_Recursos;

                        if (currentValue != null)
                        {
                            // The attached Parametros_Recursos reference is matched on its
                            // IdRecurso. A mismatch, including null against a set key, clears the
                            // reference before the key is stored.
                            if ((currentValue.IdRecurso != value))
                            {
                                this.Parametros_Recursos = null;
                            }
                        }
                    }
                    this.idRecursoPos = value;
                    this.OnPropertyChanged("IdRecursoPOS");
                }
            }
        }
        /// <summary>
        /// Non-nullable key for the attached Inventarios_ClasifImpto reference, so it can't be
        /// cleared to null and starts at 0.
        /// </summary>
        [DataMember()]
        public int IdClasifImpto
        {
            get
            {
                return this.idClasifImpto;
            }
            set
            {
                if ((this.idClasifImpto != value))
                {
                    if (!this.deserializingFlag)
                    {
                        Inventarios_ClasifImpto currentValue = this.Inventarios_ClasifImpto;

                        if (currentValue != null)
                        {
                            // Example: the attached classification has IdClasifImpto 1, and
                            // assigning 7 drops the reference, stores 7 and notifies.
                            if ((currentValue.IdClasifImpto != value))
                            {
                                this.Inventarios_ClasifImpto = null;
                            }
                        }
                    }
                    this.idClasifImpto = value;
                    this.OnPropertyChanged("IdClasifImpto");
                }
            }
        }
        [DataMember()]
        public bool EsImptoNalCons
        {
            get
            {
                return this.esImptoNalCons;
            }
            set
            {
                if ((this.esImptoNalCons != value))
                {
                    this.esImptoNalCons = value;
                    this.OnPropertyChanged("EsImptoNalCons");
                }
            }
        }
        /// <summary>
        /// Short code compared by value; every distinct value notifies, and nothing here restricts
        /// its range.
        /// </summary>
        [DataMember()]
        public short TipoImptoConsumo
        {
            get
            {
                return this.tipoImptoConsumo;
            }
            set
            {
                if ((this.tipoImptoConsumo != value))
                {
                    this.tipoImptoConsumo = value;
                    this.OnPropertyChanged("TipoImptoConsumo");
                }
            }
        }
        [DataMember()]
        public bool EsIvaIncluido
        {
            get
            {
                return this.esIvaIncluido;
            }
            set
            {
                // Last plain flag in the class, with the same write-only-on-change rule: an equal
                // value returns without storing or notifying.
                if ((this.esIvaIncluido != value))
                {
                    this.esIvaIncluido = value;
                    this.OnPropertyChanged("EsIvaIncluido");
                }
            }
        }
    }
}
