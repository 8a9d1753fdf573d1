/*
 * Holds one contract row as a serializable entity that keeps each foreign key in step with its
 * loaded object, and each child collection in step with the children's back-reference. A
 * single-reference setter saves the old object, stores the new one and calls a Fixup method; that
 * method moves this contract between the two objects' collections and usually copies the key
 * across. Child collections are created lazily with a CollectionChanged handler that points added
 * items at this contract and unhooks removed ones. Every real change passes through
 * OnPropertyChanged, and IsDeserializing suspends the link rules while the serializer fills the
 * object.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Contratos with its links. IsReference keeps one instance per row when it
    /// is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Nomina_Contratos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Plain key with no link to drop. IdAge and ID_Contrato write through this setter, so a
        /// change made under either name is tracked and announced as IdContrato.
        /// </summary>
        [DataMember]
        public int IdContrato
        {
            get { return _idContrato; }
            set
            {
                if (_idContrato != value)
                {
                    _idContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }
        private int _idContrato;

        /// <summary>
        /// Key backed by Clientes. Example: a client with IdCliente 4 is loaded and IdCliente is
        /// set to 6. Clientes becomes null, which runs FixupClientes and removes this contract from
        /// that client's Nomina_Contratos. Then 6 is stored, and PropertyChanged fires for Clientes
        /// before IdCliente.
        /// </summary>
        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    // Left out during deserialization, so keys and objects read in any order do
                    // not clear one another.
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;

        [DataMember]
        public System.DateTime FechaIni
        {
            get { return _fechaIni; }
            set
            {
                if (_fechaIni != value)
                {
                    _fechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        private System.DateTime _fechaIni;

        /// <summary>
        /// Nullable comparison: going from null to a date, or from a date to null, counts as a
        /// change; null to null does not.
        /// </summary>
        [DataMember]
        public System.DateTime? FechaFin
        {
            get { return _fechaFin; }
            set
            {
                if (_fechaFin != value)
                {
                    _fechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        private System.DateTime? _fechaFin;

        /// <summary>
        /// String != compares text, not instances, so assigning an equal string raises nothing and
        /// is not tracked.
        /// </summary>
        [DataMember]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;

        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;

        /// <summary>
        /// Decimal equality ignores trailing zeros, so replacing 1500 with 1500.00 is not a change
        /// and is not tracked.
        /// </summary>
        [DataMember]
        public decimal SueldoIni
        {
            get { return _sueldoIni; }
            set
            {
                if (_sueldoIni != value)
                {
                    _sueldoIni = value;
                    OnPropertyChanged("SueldoIni");
                }
            }
        }
        private decimal _sueldoIni;

        /// <summary>
        /// Nullable key backed by Nomina_Cargos. Setting it to null while a position with a
        /// non-null IdCargo is loaded also clears the link, because the lifted comparison with null
        /// is unequal. After that, the stored key is null.
        /// </summary>
        [DataMember]
        public int? IdCargo
        {
            get { return _idCargo; }
            set
            {
                if (_idCargo != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_Cargos != null && Nomina_Cargos.IdCargo != value)
                        {
                            Nomina_Cargos = null;
                        }
                    }
                    _idCargo = value;
                    OnPropertyChanged("IdCargo");
                }
            }
        }
        private int? _idCargo;

        [DataMember]
        public System.DateTime? FechaFinPrueba
        {
            get { return _fechaFinPrueba; }
            set
            {
                if (_fechaFinPrueba != value)
                {
                    _fechaFinPrueba = value;
                    OnPropertyChanged("FechaFinPrueba");
                }
            }
        }
        private System.DateTime? _fechaFinPrueba;

        [DataMember]
        public System.DateTime? FechaRetiro
        {
            get { return _fechaRetiro; }
            set
            {
                if (_fechaRetiro != value)
                {
                    _fechaRetiro = value;
                    OnPropertyChanged("FechaRetiro");
                }
            }
        }
        private System.DateTime? _fechaRetiro;

        /// <summary>
        /// Same rule as IdCargo, checked against Nomina_TiposContratos and its IdTipo.
        /// </summary>
        [DataMember]
        public int? IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (_idTipo != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_TiposContratos != null && Nomina_TiposContratos.IdTipo != value)
                        {
                            Nomina_TiposContratos = null;
                        }
                    }
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int? _idTipo;

        /// <summary>
        /// Same rule as IdCargo, checked against Nomina_Grupos.
        /// </summary>
        [DataMember]
        public int? IdGrupo
        {
            get { return _idGrupo; }
            set
            {
                if (_idGrupo != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_Grupos != null && Nomina_Grupos.IdGrupo != value)
                        {
                            Nomina_Grupos = null;
                        }
                    }
                    _idGrupo = value;
                    OnPropertyChanged("IdGrupo");
                }
            }
        }
        private int? _idGrupo;

        /// <summary>
        /// Tied only to Nomina_Plantillas; Nomina_Plantillas1 and Nomina_Plantillas2 are not
        /// checked by this setter.
        /// </summary>
        [DataMember]
        public int? IdPlantilla
        {
            get { return _idPlantilla; }
            set
            {
                if (_idPlantilla != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_Plantillas != null && Nomina_Plantillas.IdPlantilla != value)
                        {
                            Nomina_Plantillas = null;
                        }
                    }
                    _idPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }
        private int? _idPlantilla;

        /// <summary>
        /// Same rule as IdCargo, checked against Empresas and its IdEmpresa.
        /// </summary>
        [DataMember]
        public int? IdEmpresa
        {
            get { return _idEmpresa; }
            set
            {
                if (_idEmpresa != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Empresas != null && Empresas.IdEmpresa != value)
                        {
                            Empresas = null;
                        }
                    }
                    _idEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        private int? _idEmpresa;

        /// <summary>
        /// Same rule as IdCargo, checked against Nomina_Tipos_Cotizantes.
        /// </summary>
        [DataMember]
        public int? IdTipoCot
        {
            get { return _idTipoCot; }
            set
            {
                if (_idTipoCot != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_Tipos_Cotizantes != null && Nomina_Tipos_Cotizantes.IdTipoCot != value)
                        {
                            Nomina_Tipos_Cotizantes = null;
                        }
                    }
                    _idTipoCot = value;
                    OnPropertyChanged("IdTipoCot");
                }
            }
        }
        private int? _idTipoCot;

        /// <summary>
        /// Same rule as IdCargo, checked against Nomina_SubTipos_Cotizantes.
        /// </summary>
        [DataMember]
        public int? IdSubTipoCot
        {
            get { return _idSubTipoCot; }
            set
            {
                if (_idSubTipoCot != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_SubTipos_Cotizantes != null && Nomina_SubTipos_Cotizantes.IdSubTipoCot != value)
                        {
                            Nomina_SubTipos_Cotizantes = null;
                        }
                    }
                    _idSubTipoCot = value;
                    OnPropertyChanged("IdSubTipoCot");
                }
            }
        }
        private int? _idSubTipoCot;

        [DataMember]
        public bool EsDistribuirCC
        {
            get { return _esDistribuirCC; }
            set
            {
                if (_esDistribuirCC != value)
                {
                    _esDistribuirCC = value;
                    OnPropertyChanged("EsDistribuirCC");
                }
            }
        }
        private bool _esDistribuirCC;

        /// <summary>
        /// Int16 value with no navigation object in this class, compared and stored like the other
        /// plain members.
        /// </summary>
        [DataMember]
        public Int16 IdProcReteFte
        {
            get { return _idProcReteFte; }
            set
            {
                if (_idProcReteFte != value)
                {
                    _idProcReteFte = value;
                    OnPropertyChanged("IdProcReteFte");
                }
            }
        }
        private Int16 _idProcReteFte;

        [DataMember]
        public bool EsAltoRiesgo
        {
            get { return _esAltoRiesgo; }
            set
            {
                if (_esAltoRiesgo != value)
                {
                    _esAltoRiesgo = value;
                    OnPropertyChanged("EsAltoRiesgo");
                }
            }
        }
        private bool _esAltoRiesgo;

        /// <summary>
        /// Same rule as IdCargo, checked against Nomina_Motivos_Retiro and its IdMovRetiro.
        /// </summary>
        [DataMember]
        public int? IdMovRetiro
        {
            get { return _idMovRetiro; }
            set
            {
                if (_idMovRetiro != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_Motivos_Retiro != null && Nomina_Motivos_Retiro.IdMovRetiro != value)
                        {
                            Nomina_Motivos_Retiro = null;
                        }
                    }
                    _idMovRetiro = value;
                    OnPropertyChanged("IdMovRetiro");
                }
            }
        }
        private int? _idMovRetiro;

        /// <summary>
        /// Plain nullable value. Unlike IdPlantilla, its setter clears no navigation property and
        /// no Fixup method assigns it.
        /// </summary>
        [DataMember]
        public int? IdPlantillaQuincena
        {
            get { return _idPlantillaQuincena; }
            set
            {
                if (_idPlantillaQuincena != value)
                {
                    _idPlantillaQuincena = value;
                    OnPropertyChanged("IdPlantillaQuincena");
                }
            }
        }
        private int? _idPlantillaQuincena;

        /// <summary>
        /// Plain nullable value handled like IdPlantillaQuincena: no link is checked or copied.
        /// </summary>
        [DataMember]
        public int? IdPlantillaMensual
        {
            get { return _idPlantillaMensual; }
            set
            {
                if (_idPlantillaMensual != value)
                {
                    _idPlantillaMensual = value;
                    OnPropertyChanged("IdPlantillaMensual");
                }
            }
        }
        private int? _idPlantillaMensual;

        [DataMember]
        public bool EsExoneradoAportes
        {
            get { return _esExoneradoAportes; }
            set
            {
                if (_esExoneradoAportes != value)
                {
                    _esExoneradoAportes = value;
                    OnPropertyChanged("EsExoneradoAportes");
                }
            }
        }
        private bool _esExoneradoAportes;

        /// <summary>
        /// Same rule as IdCargo, checked against Nomina_Contratos_TipoSalario.
        /// </summary>
        [DataMember]
        public int? IdTipoSalario
        {
            get { return _idTipoSalario; }
            set
            {
                if (_idTipoSalario != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_Contratos_TipoSalario != null && Nomina_Contratos_TipoSalario.IdTipoSalario != value)
                        {
                            Nomina_Contratos_TipoSalario = null;
                        }
                    }
                    _idTipoSalario = value;
                    OnPropertyChanged("IdTipoSalario");
                }
            }
        }
        private int? _idTipoSalario;

        #endregion
        #region Other names

        /// <summary>
        /// Nomina_ItemsProgramados reads IdContrato under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int IdAge
        {
            // Both accessors forward to IdContrato, so a write here runs that setter, and tracking
            // and PropertyChanged report IdContrato; no event ever names IdAge.
            get { return IdContrato; }
            set { IdContrato = value; }
        }

        /// <summary>
        /// Nomina_Movimientos reads IdContrato under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int ID_Contrato
        {
            // Like IdAge, it has no storage, so ID_Contrato, IdAge and IdContrato can never hold
            // different values.
            get { return IdContrato; }
            set { IdContrato = value; }
        }

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Child collection whose items point back to this contract through their Nomina_Contratos
        /// property.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Bases_PorContrato> Nomina_Bases_PorContrato
        {
            get
            {
                // Created empty on first read with FixupNomina_Bases_PorContrato attached, so
                // callers can add items at once and each addition sets the item's back-reference.
                if (_nomina_Bases_PorContrato == null)
                {
                    _nomina_Bases_PorContrato = new TrackableCollection<Nomina_Bases_PorContrato>();
                    _nomina_Bases_PorContrato.CollectionChanged += FixupNomina_Bases_PorContrato;
                }
                return _nomina_Bases_PorContrato;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Bases_PorContrato, value))
                {
                    // The handler is detached from the old collection first, so a collection that
                    // has been replaced no longer changes this contract's children.
                    if (_nomina_Bases_PorContrato != null)
                    {
                        _nomina_Bases_PorContrato.CollectionChanged -= FixupNomina_Bases_PorContrato;
                    }
                    _nomina_Bases_PorContrato = value;
                    // Only items added or removed later are fixed up; items already in the
                    // assigned collection are not re-pointed here. If null is assigned, the next
                    // read creates a fresh empty collection.
                    if (_nomina_Bases_PorContrato != null)
                    {
                        _nomina_Bases_PorContrato.CollectionChanged += FixupNomina_Bases_PorContrato;
                    }
                    OnPropertyChanged("Nomina_Bases_PorContrato");
                }
            }
        }
        private TrackableCollection<Nomina_Bases_PorContrato> _nomina_Bases_PorContrato;

        /// <summary>
        /// Single reference using save, store, fixup, then notify. FixupNomina_Cargos needs the
        /// previous value to remove this contract from the old position's list, and Nomina_Cargos
        /// is announced after the IdCargo change that the fixup causes.
        /// </summary>
        [DataMember]
        public Nomina_Cargos Nomina_Cargos
        {
            get { return _nomina_Cargos; }
            set
            {
                if (!ReferenceEquals(_nomina_Cargos, value))
                {
                    Nomina_Cargos previousValue = _nomina_Cargos;
                    _nomina_Cargos = value;
                    FixupNomina_Cargos(previousValue);
                    OnPropertyChanged("Nomina_Cargos");
                }
            }
        }
        private Nomina_Cargos _nomina_Cargos;

        /// <summary>
        /// Same save, store, fixup and notify steps, using FixupNomina_Motivos_Retiro and
        /// IdMovRetiro.
        /// </summary>
        [DataMember]
        public Nomina_Motivos_Retiro Nomina_Motivos_Retiro
        {
            get { return _nomina_Motivos_Retiro; }
            set
            {
                if (!ReferenceEquals(_nomina_Motivos_Retiro, value))
                {
                    Nomina_Motivos_Retiro previousValue = _nomina_Motivos_Retiro;
                    _nomina_Motivos_Retiro = value;
                    FixupNomina_Motivos_Retiro(previousValue);
                    OnPropertyChanged("Nomina_Motivos_Retiro");
                }
            }
        }
        private Nomina_Motivos_Retiro _nomina_Motivos_Retiro;

        /// <summary>
        /// Same lazy creation and handler swap as Nomina_Bases_PorContrato, wired to
        /// FixupNomina_Contratos_CentroCostos.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Contratos_CentroCostos> Nomina_Contratos_CentroCostos
        {
            get
            {
                if (_nomina_Contratos_CentroCostos == null)
                {
                    _nomina_Contratos_CentroCostos = new TrackableCollection<Nomina_Contratos_CentroCostos>();
                    _nomina_Contratos_CentroCostos.CollectionChanged += FixupNomina_Contratos_CentroCostos;
                }
                return _nomina_Contratos_CentroCostos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos_CentroCostos, value))
                {
                    if (_nomina_Contratos_CentroCostos != null)
                    {
                        _nomina_Contratos_CentroCostos.CollectionChanged -= FixupNomina_Contratos_CentroCostos;
                    }
                    _nomina_Contratos_CentroCostos = value;
                    if (_nomina_Contratos_CentroCostos != null)
                    {
                        _nomina_Contratos_CentroCostos.CollectionChanged += FixupNomina_Contratos_CentroCostos;
                    }
                    OnPropertyChanged("Nomina_Contratos_CentroCostos");
                }
            }
        }
        private TrackableCollection<Nomina_Contratos_CentroCostos> _nomina_Contratos_CentroCostos;

        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupNomina_Contratos_DocRecursos.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Contratos_DocRecursos> Nomina_Contratos_DocRecursos
        {
            get
            {
                if (_nomina_Contratos_DocRecursos == null)
                {
                    _nomina_Contratos_DocRecursos = new TrackableCollection<Nomina_Contratos_DocRecursos>();
                    _nomina_Contratos_DocRecursos.CollectionChanged += FixupNomina_Contratos_DocRecursos;
                }
                return _nomina_Contratos_DocRecursos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos_DocRecursos, value))
                {
                    if (_nomina_Contratos_DocRecursos != null)
                    {
                        _nomina_Contratos_DocRecursos.CollectionChanged -= FixupNomina_Contratos_DocRecursos;
                    }
                    _nomina_Contratos_DocRecursos = value;
                    if (_nomina_Contratos_DocRecursos != null)
                    {
                        _nomina_Contratos_DocRecursos.CollectionChanged += FixupNomina_Contratos_DocRecursos;
                    }
                    OnPropertyChanged("Nomina_Contratos_DocRecursos");
                }
            }
        }
        private TrackableCollection<Nomina_Contratos_DocRecursos> _nomina_Contratos_DocRecursos;

        /// <summary>
        /// Same reference steps as Nomina_Cargos; the fixup copies IdGrupo.
        /// </summary>
        [DataMember]
        public Nomina_Grupos Nomina_Grupos
        {
            get { return _nomina_Grupos; }
            set
            {
                if (!ReferenceEquals(_nomina_Grupos, value))
                {
                    Nomina_Grupos previousValue = _nomina_Grupos;
                    _nomina_Grupos = value;
                    FixupNomina_Grupos(previousValue);
                    OnPropertyChanged("Nomina_Grupos");
                }
            }
        }
        private Nomina_Grupos _nomina_Grupos;

        /// <summary>
        /// Same reference steps; this is the only one of the three template links whose fixup
        /// copies a key (IdPlantilla).
        /// </summary>
        [DataMember]
        public Nomina_Plantillas Nomina_Plantillas
        {
            get { return _nomina_Plantillas; }
            set
            {
                if (!ReferenceEquals(_nomina_Plantillas, value))
                {
                    Nomina_Plantillas previousValue = _nomina_Plantillas;
                    _nomina_Plantillas = value;
                    FixupNomina_Plantillas(previousValue);
                    OnPropertyChanged("Nomina_Plantillas");
                }
            }
        }
        private Nomina_Plantillas _nomina_Plantillas;

        /// <summary>
        /// Second link to the same template type. It is tracked in the template's Nomina_Contratos1
        /// list, and its fixup sets no key of this class.
        /// </summary>
        [DataMember]
        public Nomina_Plantillas Nomina_Plantillas1
        {
            get { return _nomina_Plantillas1; }
            set
            {
                if (!ReferenceEquals(_nomina_Plantillas1, value))
                {
                    Nomina_Plantillas previousValue = _nomina_Plantillas1;
                    _nomina_Plantillas1 = value;
                    FixupNomina_Plantillas1(previousValue);
                    OnPropertyChanged("Nomina_Plantillas1");
                }
            }
        }
        private Nomina_Plantillas _nomina_Plantillas1;

        /// <summary>
        /// Third link to the template type, tracked in Nomina_Contratos2. Like Nomina_Plantillas1,
        /// it copies no key.
        /// </summary>
        [DataMember]
        public Nomina_Plantillas Nomina_Plantillas2
        {
            get { return _nomina_Plantillas2; }
            set
            {
                if (!ReferenceEquals(_nomina_Plantillas2, value))
                {
                    Nomina_Plantillas previousValue = _nomina_Plantillas2;
                    _nomina_Plantillas2 = value;
                    FixupNomina_Plantillas2(previousValue);
                    OnPropertyChanged("Nomina_Plantillas2");
                }
            }
        }
        private Nomina_Plantillas _nomina_Plantillas2;

        /// <summary>
        /// Same reference steps; the fixup copies IdSubTipoCot.
        /// </summary>
        [DataMember]
        public Nomina_SubTipos_Cotizantes Nomina_SubTipos_Cotizantes
        {
            get { return _nomina_SubTipos_Cotizantes; }
            set
            {
                if (!ReferenceEquals(_nomina_SubTipos_Cotizantes, value))
                {
                    Nomina_SubTipos_Cotizantes previousValue = _nomina_SubTipos_Cotizantes;
                    _nomina_SubTipos_Cotizantes = value;
                    FixupNomina_SubTipos_Cotizantes(previousValue);
                    OnPropertyChanged("Nomina_SubTipos_Cotizantes");
                }
            }
        }
        private Nomina_SubTipos_Cotizantes _nomina_SubTipos_Cotizantes;

        /// <summary>
        /// Same reference steps; the fixup copies IdTipoCot.
        /// </summary>
        [DataMember]
        public Nomina_Tipos_Cotizantes Nomina_Tipos_Cotizantes
        {
            get { return _nomina_Tipos_Cotizantes; }
            set
            {
                if (!ReferenceEquals(_nomina_Tipos_Cotizantes, value))
                {
                    Nomina_Tipos_Cotizantes previousValue = _nomina_Tipos_Cotizantes;
                    _nomina_Tipos_Cotizantes = value;
                    FixupNomina_Tipos_Cotizantes(previousValue);
                    OnPropertyChanged("Nomina_Tipos_Cotizantes");
                }
            }
        }
        private Nomina_Tipos_Cotizantes _nomina_Tipos_Cotizantes;

        /// <summary>
        /// Same reference steps; the fixup copies IdTipo.
        /// </summary>
        [DataMember]
        public Nomina_TiposContratos Nomina_TiposContratos
        {
            get { return _nomina_TiposContratos; }
            set
            {
                if (!ReferenceEquals(_nomina_TiposContratos, value))
                {
                    Nomina_TiposContratos previousValue = _nomina_TiposContratos;
                    _nomina_TiposContratos = value;
                    FixupNomina_TiposContratos(previousValue);
                    OnPropertyChanged("Nomina_TiposContratos");
                }
            }
        }
        private Nomina_TiposContratos _nomina_TiposContratos;

        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupNomina_ItemsProgramados.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_ItemsProgramados> Nomina_ItemsProgramados
        {
            get
            {
                if (_nomina_ItemsProgramados == null)
                {
                    _nomina_ItemsProgramados = new TrackableCollection<Nomina_ItemsProgramados>();
                    _nomina_ItemsProgramados.CollectionChanged += FixupNomina_ItemsProgramados;
                }
                return _nomina_ItemsProgramados;
            }
            set
            {
                if (!ReferenceEquals(_nomina_ItemsProgramados, value))
                {
                    if (_nomina_ItemsProgramados != null)
                    {
                        _nomina_ItemsProgramados.CollectionChanged -= FixupNomina_ItemsProgramados;
                    }
                    _nomina_ItemsProgramados = value;
                    if (_nomina_ItemsProgramados != null)
                    {
                        _nomina_ItemsProgramados.CollectionChanged += FixupNomina_ItemsProgramados;
                    }
                    OnPropertyChanged("Nomina_ItemsProgramados");
                }
            }
        }
        private TrackableCollection<Nomina_ItemsProgramados> _nomina_ItemsProgramados;

        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupNomina_Movimientos.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos
        {
            get
            {
                if (_nomina_Movimientos == null)
                {
                    _nomina_Movimientos = new TrackableCollection<Nomina_Movimientos>();
                    _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                }
                return _nomina_Movimientos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Movimientos, value))
                {
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged -= FixupNomina_Movimientos;
                    }
                    _nomina_Movimientos = value;
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                    }
                    OnPropertyChanged("Nomina_Movimientos");
                }
            }
        }
        private TrackableCollection<Nomina_Movimientos> _nomina_Movimientos;

        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupNomina_Sueldos.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Sueldos> Nomina_Sueldos
        {
            get
            {
                if (_nomina_Sueldos == null)
                {
                    _nomina_Sueldos = new TrackableCollection<Nomina_Sueldos>();
                    _nomina_Sueldos.CollectionChanged += FixupNomina_Sueldos;
                }
                return _nomina_Sueldos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Sueldos, value))
                {
                    if (_nomina_Sueldos != null)
                    {
                        _nomina_Sueldos.CollectionChanged -= FixupNomina_Sueldos;
                    }
                    _nomina_Sueldos = value;
                    if (_nomina_Sueldos != null)
                    {
                        _nomina_Sueldos.CollectionChanged += FixupNomina_Sueldos;
                    }
                    OnPropertyChanged("Nomina_Sueldos");
                }
            }
        }
        private TrackableCollection<Nomina_Sueldos> _nomina_Sueldos;

        /// <summary>
        /// Same reference steps; the fixup copies IdEmpresa.
        /// </summary>
        [DataMember]
        public Empresas Empresas
        {
            get { return _empresas; }
            set
            {
                if (!ReferenceEquals(_empresas, value))
                {
                    Empresas previousValue = _empresas;
                    _empresas = value;
                    FixupEmpresas(previousValue);
                    OnPropertyChanged("Empresas");
                }
            }
        }
        private Empresas _empresas;

        /// <summary>
        /// Same reference steps; the fixup copies IdTipoSalario.
        /// </summary>
        [DataMember]
        public Nomina_Contratos_TipoSalario Nomina_Contratos_TipoSalario
        {
            get { return _nomina_Contratos_TipoSalario; }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos_TipoSalario, value))
                {
                    Nomina_Contratos_TipoSalario previousValue = _nomina_Contratos_TipoSalario;
                    _nomina_Contratos_TipoSalario = value;
                    FixupNomina_Contratos_TipoSalario(previousValue);
                    OnPropertyChanged("Nomina_Contratos_TipoSalario");
                }
            }
        }
        private Nomina_Contratos_TipoSalario _nomina_Contratos_TipoSalario;

        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupNomina_NE_Detalles.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_NE_Detalles> Nomina_NE_Detalles
        {
            get
            {
                if (_nomina_NE_Detalles == null)
                {
                    _nomina_NE_Detalles = new TrackableCollection<Nomina_NE_Detalles>();
                    _nomina_NE_Detalles.CollectionChanged += FixupNomina_NE_Detalles;
                }
                return _nomina_NE_Detalles;
            }
            set
            {
                if (!ReferenceEquals(_nomina_NE_Detalles, value))
                {
                    if (_nomina_NE_Detalles != null)
                    {
                        _nomina_NE_Detalles.CollectionChanged -= FixupNomina_NE_Detalles;
                    }
                    _nomina_NE_Detalles = value;
                    if (_nomina_NE_Detalles != null)
                    {
                        _nomina_NE_Detalles.CollectionChanged += FixupNomina_NE_Detalles;
                    }
                    OnPropertyChanged("Nomina_NE_Detalles");
                }
            }
        }
        private TrackableCollection<Nomina_NE_Detalles> _nomina_NE_Detalles;

        /// <summary>
        /// Same reference steps; the fixup copies IdCliente, which is a non-nullable int.
        /// </summary>
        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                if (!ReferenceEquals(_clientes, value))
                {
                    Clientes previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Shared by every setter, including the alias names through IdContrato. A contract in the
        /// Added or Deleted state keeps that state; any other state becomes Modified on each real
        /// change. PropertyChanged is then raised only if there are subscribers.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, reachable only through an INotifyPropertyChanged reference; it
        /// forwards to the private field raised by OnPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, so OnPropertyChanged and OnDeserializedMethod never see null,
                // even right after null is assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Set only by the two serialization callbacks below. Every key setter and Fixup method
        /// checks it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared before tracking is turned on, so edits after reading obey the link rules
            // again.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// CollectionChanged handler for Nomina_Bases_PorContrato. Each added item gets this
        /// contract as its Nomina_Contratos. An event carrying neither NewItems nor OldItems
        /// changes nothing.
        /// </summary>
        private void FixupNomina_Bases_PorContrato(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Bases_PorContrato item in e.NewItems)
                {
                    item.Nomina_Contratos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Bases_PorContrato item in e.OldItems)
                {
                    // A removed item is cleared only while it still points here, so an item
                    // already moved to another contract keeps its new owner.
                    if (ReferenceEquals(item.Nomina_Contratos, this))
                    {
                        item.Nomina_Contratos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after _nomina_Cargos holds the new value. Example: moving from a position with
        /// IdCargo 2 to one with IdCargo 5 removes this contract from the first list, adds it to
        /// the second, and sets IdCargo to 5. The IdCargo setter sees the loaded key equal to 5 and
        /// keeps the link. Setting Nomina_Cargos to null only removes the contract, and IdCargo
        /// stays 2.
        /// </summary>
        private void FixupNomina_Cargos(Nomina_Cargos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains checks before Remove and Add stop the contract from being removed twice
            // or listed twice when the other side has already updated its list.
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Nomina_Cargos != null)
            {
                if (!Nomina_Cargos.Nomina_Contratos.Contains(this))
                {
                    Nomina_Cargos.Nomina_Contratos.Add(this);
                }
                IdCargo = Nomina_Cargos.IdCargo;
            }
        }

        /// <summary>
        /// Same steps as FixupNomina_Cargos, applied to the retirement-reason link and IdMovRetiro.
        /// </summary>
        private void FixupNomina_Motivos_Retiro(Nomina_Motivos_Retiro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Nomina_Motivos_Retiro != null)
            {
                if (!Nomina_Motivos_Retiro.Nomina_Contratos.Contains(this))
                {
                    Nomina_Motivos_Retiro.Nomina_Contratos.Add(this);
                }
                IdMovRetiro = Nomina_Motivos_Retiro.IdMovRetiro;
            }
        }

        /// <summary>
        /// Same back-reference handling as FixupNomina_Bases_PorContrato, for
        /// Nomina_Contratos_CentroCostos items.
        /// </summary>
        private void FixupNomina_Contratos_CentroCostos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos_CentroCostos item in e.NewItems)
                {
                    item.Nomina_Contratos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos_CentroCostos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Contratos, this))
                    {
                        item.Nomina_Contratos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference handling, for Nomina_Contratos_DocRecursos items.
        /// </summary>
        private void FixupNomina_Contratos_DocRecursos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos_DocRecursos item in e.NewItems)
                {
                    item.Nomina_Contratos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos_DocRecursos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Contratos, this))
                    {
                        item.Nomina_Contratos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupNomina_Cargos, applied to the group link and IdGrupo.
        /// </summary>
        private void FixupNomina_Grupos(Nomina_Grupos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Nomina_Grupos != null)
            {
                if (!Nomina_Grupos.Nomina_Contratos.Contains(this))
                {
                    Nomina_Grupos.Nomina_Contratos.Add(this);
                }
                IdGrupo = Nomina_Grupos.IdGrupo;
            }
        }

        /// <summary>
        /// Same steps as FixupNomina_Cargos, applied to the template's Nomina_Contratos list and
        /// IdPlantilla.
        /// </summary>
        private void FixupNomina_Plantillas(Nomina_Plantillas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Nomina_Plantillas != null)
            {
                if (!Nomina_Plantillas.Nomina_Contratos.Contains(this))
                {
                    Nomina_Plantillas.Nomina_Contratos.Add(this);
                }
                IdPlantilla = Nomina_Plantillas.IdPlantilla;
            }
        }

        /// <summary>
        /// Moves this contract between the templates' Nomina_Contratos1 lists only. No key is
        /// assigned, so IdPlantilla, IdPlantillaQuincena and IdPlantillaMensual keep their values.
        /// </summary>
        private void FixupNomina_Plantillas1(Nomina_Plantillas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos1.Contains(this))
            {
                previousValue.Nomina_Contratos1.Remove(this);
            }
            if (Nomina_Plantillas1 != null)
            {
                if (!Nomina_Plantillas1.Nomina_Contratos1.Contains(this))
                {
                    Nomina_Plantillas1.Nomina_Contratos1.Add(this);
                }
            }
        }

        /// <summary>
        /// Same as FixupNomina_Plantillas1, but for the Nomina_Contratos2 lists; again no key is
        /// assigned.
        /// </summary>
        private void FixupNomina_Plantillas2(Nomina_Plantillas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos2.Contains(this))
            {
                previousValue.Nomina_Contratos2.Remove(this);
            }
            if (Nomina_Plantillas2 != null)
            {
                if (!Nomina_Plantillas2.Nomina_Contratos2.Contains(this))
                {
                    Nomina_Plantillas2.Nomina_Contratos2.Add(this);
                }
            }
        }

        /// <summary>
        /// Same steps as FixupNomina_Cargos, applied to the sub-type link and IdSubTipoCot.
        /// </summary>
        private void FixupNomina_SubTipos_Cotizantes(Nomina_SubTipos_Cotizantes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Nomina_SubTipos_Cotizantes != null)
            {
                if (!Nomina_SubTipos_Cotizantes.Nomina_Contratos.Contains(this))
                {
                    Nomina_SubTipos_Cotizantes.Nomina_Contratos.Add(this);
                }
                IdSubTipoCot = Nomina_SubTipos_Cotizantes.IdSubTipoCot;
            }
        }

        /// <summary>
        /// Same steps as FixupNomina_Cargos, applied to the type link and IdTipoCot.
        /// </summary>
        private void FixupNomina_Tipos_Cotizantes(Nomina_Tipos_Cotizantes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Nomina_Tipos_Cotizantes != null)
            {
                if (!Nomina_Tipos_Cotizantes.Nomina_Contratos.Contains(this))
                {
                    Nomina_Tipos_Cotizantes.Nomina_Contratos.Add(this);
                }
                IdTipoCot = Nomina_Tipos_Cotizantes.IdTipoCot;
            }
        }

        /// <summary>
        /// Same steps as FixupNomina_Cargos, applied to the contract-type link and IdTipo.
        /// </summary>
        private void FixupNomina_TiposContratos(Nomina_TiposContratos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Nomina_TiposContratos != null)
            {
                if (!Nomina_TiposContratos.Nomina_Contratos.Contains(this))
                {
                    Nomina_TiposContratos.Nomina_Contratos.Add(this);
                }
                IdTipo = Nomina_TiposContratos.IdTipo;
            }
        }

        /// <summary>
        /// Same back-reference handling, for Nomina_ItemsProgramados items.
        /// </summary>
        private void FixupNomina_ItemsProgramados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_ItemsProgramados item in e.NewItems)
                {
                    item.Nomina_Contratos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_ItemsProgramados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Contratos, this))
                    {
                        item.Nomina_Contratos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference handling, for Nomina_Movimientos items.
        /// </summary>
        private void FixupNomina_Movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Movimientos item in e.NewItems)
                {
                    item.Nomina_Contratos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Contratos, this))
                    {
                        item.Nomina_Contratos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference handling, for Nomina_Sueldos items.
        /// </summary>
        private void FixupNomina_Sueldos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Sueldos item in e.NewItems)
                {
                    item.Nomina_Contratos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Sueldos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Contratos, this))
                    {
                        item.Nomina_Contratos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupNomina_Cargos, applied to the company link and IdEmpresa.
        /// </summary>
        private void FixupEmpresas(Empresas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Empresas != null)
            {
                if (!Empresas.Nomina_Contratos.Contains(this))
                {
                    Empresas.Nomina_Contratos.Add(this);
                }
                IdEmpresa = Empresas.IdEmpresa;
            }
        }

        /// <summary>
        /// Same steps as FixupNomina_Cargos, applied to the salary-type link and IdTipoSalario.
        /// </summary>
        private void FixupNomina_Contratos_TipoSalario(Nomina_Contratos_TipoSalario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Nomina_Contratos_TipoSalario != null)
            {
                if (!Nomina_Contratos_TipoSalario.Nomina_Contratos.Contains(this))
                {
                    Nomina_Contratos_TipoSalario.Nomina_Contratos.Add(this);
                }
                IdTipoSalario = Nomina_Contratos_TipoSalario.IdTipoSalario;
            }
        }

        /// <summary>
        /// Same back-reference handling, for Nomina_NE_Detalles items.
        /// </summary>
        private void FixupNomina_NE_Detalles(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_NE_Detalles item in e.NewItems)
                {
                    item.Nomina_Contratos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_NE_Detalles item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Contratos, this))
                    {
                        item.Nomina_Contratos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps, applied to the client link. Because IdCliente is a non-nullable int,
        /// clearing Clientes leaves it at the last client's key rather than null.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Nomina_Contratos.Contains(this))
            {
                previousValue.Nomina_Contratos.Remove(this);
            }
            if (Clientes != null)
            {
                if (!Clientes.Nomina_Contratos.Contains(this))
                {
                    Clientes.Nomina_Contratos.Add(this);
                }
                IdCliente = Clientes.IdCliente;
            }
        }

        #endregion
    }
}
