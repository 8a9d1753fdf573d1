/*
 * Holds one client's medical history record as a serializable entity with change notification.
 * Every property setter ignores assignments of the current value; otherwise it stores the value
 * and calls OnPropertyChanged, which raises PropertyChanged and moves the ChangeTracker to
 * Modified unless the record is already Added or Deleted. The Clientes reference and the IdCliente
 * key are kept in step by the IdCliente setter and FixupClientes, which also keep this record in
 * the parent's Clientes_Antecedentes_Medicos collection. Serialization callbacks raise
 * IsDeserializing while data contract deserialization runs, so neither the key check nor the
 * collection fixup touches a half-built graph, and tracking is enabled once it ends.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once and refer
    /// back to it afterwards. This lets the two-way link between this record and its Clientes
    /// parent, which lists the record in its own collection, round-trip without endless recursion
    /// and come back as shared instances.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Clientes_Antecedentes_Medicos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Like every primitive property below, the setter compares against the stored value first,
        /// so re-assigning the same value raises no event and leaves the tracker state untouched.
        /// </summary>
        [DataMember()]
        public int IdAntMedicos
        {
            get
            {
                return _idAntMedicos;
            }
            set
            {
                if ((_idAntMedicos != value))
                {
                    _idAntMedicos = value;
                    OnPropertyChanged("IdAntMedicos");
                }
            }
        }
        private int _idAntMedicos;
        
        /// <summary>
        /// Foreign key to the owning client; null means the record is attached to no client.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                // Lifted comparison on int?: null versus null counts as equal, so clearing an
                // already empty key does nothing, while null versus 5 counts as a change.
                if ((_idCliente != value))
                {
                    // The navigation check is skipped during deserialization because Clientes may
                    // arrive before or after this key, and dropping it then would lose a reference
                    // that is about to match.
                    if (!IsDeserializing)
                    {
                        if ((Clientes != null))
                        {
                            // Example: Clientes has IdCliente 5 and the key is set to 7. Clientes
                            // becomes null, its fixup removes this record from client 5's
                            // collection and nests a set of IdCliente to null, which raises its
                            // own notification; the outer call then stores 7. Setting 5 again
                            // keeps the reference.
                            if ((Clientes.IdCliente != value))
                            {
                                Clientes = null;
                            }
                        }
                    }
                    // Runs after any nested clearing above, so the requested value is the one left
                    // in the field.
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private Nullable<int> _idCliente;
        
        /// <summary>
        /// String != compares contents, so a different string instance with the same text is no
        /// change, while null and any text are always different.
        /// </summary>
        [DataMember()]
        public string AntPersonales
        {
            get
            {
                return _antPersonales;
            }
            set
            {
                if ((_antPersonales != value))
                {
                    _antPersonales = value;
                    OnPropertyChanged("AntPersonales");
                }
            }
        }
        private string _antPersonales;
        
        [DataMember()]
        public string AntMedico
        {
            get
            {
                return _antMedico;
            }
            set
            {
                if ((_antMedico != value))
                {
                    _antMedico = value;
                    OnPropertyChanged("AntMedico");
                }
            }
        }
        private string _antMedico;
        
        [DataMember()]
        public string AntCardiovasculares
        {
            get
            {
                return _antCardiovasculares;
            }
            set
            {
                if ((_antCardiovasculares != value))
                {
                    _antCardiovasculares = value;
                    OnPropertyChanged("AntCardiovasculares");
                }
            }
        }
        private string _antCardiovasculares;
        
        [DataMember()]
        public string AntDiabetes
        {
            get
            {
                return _antDiabetes;
            }
            set
            {
                if ((_antDiabetes != value))
                {
                    _antDiabetes = value;
                    OnPropertyChanged("AntDiabetes");
                }
            }
        }
        private string _antDiabetes;
        
        [DataMember()]
        public string AntQuirurgicos
        {
            get
            {
                return _antQuirurgicos;
            }
            set
            {
                if ((_antQuirurgicos != value))
                {
                    _antQuirurgicos = value;
                    OnPropertyChanged("AntQuirurgicos");
                }
            }
        }
        private string _antQuirurgicos;
        
        [DataMember()]
        public string AntTipoCicatrizacion
        {
            get
            {
                return _antTipoCicatrizacion;
            }
            set
            {
                if ((_antTipoCicatrizacion != value))
                {
                    _antTipoCicatrizacion = value;
                    OnPropertyChanged("AntTipoCicatrizacion");
                }
            }
        }
        private string _antTipoCicatrizacion;
        
        [DataMember()]
        public string AntAlergias
        {
            get
            {
                return _antAlergias;
            }
            set
            {
                if ((_antAlergias != value))
                {
                    _antAlergias = value;
                    OnPropertyChanged("AntAlergias");
                }
            }
        }
        private string _antAlergias;
        
        [DataMember()]
        public string AntFumador
        {
            get
            {
                return _antFumador;
            }
            set
            {
                if ((_antFumador != value))
                {
                    _antFumador = value;
                    OnPropertyChanged("AntFumador");
                }
            }
        }
        private string _antFumador;
        
        [DataMember()]
        public string AntLicor
        {
            get
            {
                return _antLicor;
            }
            set
            {
                if ((_antLicor != value))
                {
                    _antLicor = value;
                    OnPropertyChanged("AntLicor");
                }
            }
        }
        private string _antLicor;
        
        [DataMember()]
        public string AntTrastCoagulacion
        {
            get
            {
                return _antTrastCoagulacion;
            }
            set
            {
                if ((_antTrastCoagulacion != value))
                {
                    _antTrastCoagulacion = value;
                    OnPropertyChanged("AntTrastCoagulacion");
                }
            }
        }
        private string _antTrastCoagulacion;
        
        [DataMember()]
        public string AntFarmacologicos
        {
            get
            {
                return _antFarmacologicos;
            }
            set
            {
                if ((_antFarmacologicos != value))
                {
                    _antFarmacologicos = value;
                    OnPropertyChanged("AntFarmacologicos");
                }
            }
        }
        private string _antFarmacologicos;
        
        [DataMember()]
        public string AntAlteracionTiroidea
        {
            get
            {
                return _antAlteracionTiroidea;
            }
            set
            {
                if ((_antAlteracionTiroidea != value))
                {
                    _antAlteracionTiroidea = value;
                    OnPropertyChanged("AntAlteracionTiroidea");
                }
            }
        }
        private string _antAlteracionTiroidea;
        
        [DataMember()]
        public string AntMenarquia
        {
            get
            {
                return _antMenarquia;
            }
            set
            {
                if ((_antMenarquia != value))
                {
                    _antMenarquia = value;
                    OnPropertyChanged("AntMenarquia");
                }
            }
        }
        private string _antMenarquia;
        
        /// <summary>
        /// Lifted DateTime? equality compares the full value, so two dates that differ only in time
        /// of day still count as a change and mark the record Modified.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> AntFechaUltimaRegla
        {
            get
            {
                return _antFechaUltimaRegla;
            }
            set
            {
                if ((_antFechaUltimaRegla != value))
                {
                    _antFechaUltimaRegla = value;
                    OnPropertyChanged("AntFechaUltimaRegla");
                }
            }
        }
        private Nullable<System.DateTime> _antFechaUltimaRegla;
        
        [DataMember()]
        public Nullable<System.DateTime> AntFechaUltimoParto
        {
            get
            {
                return _antFechaUltimoParto;
            }
            set
            {
                if ((_antFechaUltimoParto != value))
                {
                    _antFechaUltimoParto = value;
                    OnPropertyChanged("AntFechaUltimoParto");
                }
            }
        }
        private Nullable<System.DateTime> _antFechaUltimoParto;
        
        [DataMember()]
        public string AntGestacion
        {
            get
            {
                return _antGestacion;
            }
            set
            {
                if ((_antGestacion != value))
                {
                    _antGestacion = value;
                    OnPropertyChanged("AntGestacion");
                }
            }
        }
        private string _antGestacion;
        
        /// <summary>
        /// No range check is applied; any short, negative included, is stored, and null means no
        /// value was given.
        /// </summary>
        [DataMember()]
        public Nullable<short> AntParto
        {
            get
            {
                return _antParto;
            }
            set
            {
                if ((_antParto != value))
                {
                    _antParto = value;
                    OnPropertyChanged("AntParto");
                }
            }
        }
        private Nullable<short> _antParto;
        
        [DataMember()]
        public Nullable<short> AntAborto
        {
            get
            {
                return _antAborto;
            }
            set
            {
                if ((_antAborto != value))
                {
                    _antAborto = value;
                    OnPropertyChanged("AntAborto");
                }
            }
        }
        private Nullable<short> _antAborto;
        
        [DataMember()]
        public string AntCiclos
        {
            get
            {
                return _antCiclos;
            }
            set
            {
                if ((_antCiclos != value))
                {
                    _antCiclos = value;
                    OnPropertyChanged("AntCiclos");
                }
            }
        }
        private string _antCiclos;
        
        [DataMember()]
        public string AntPlanificacion
        {
            get
            {
                return _antPlanificacion;
            }
            set
            {
                if ((_antPlanificacion != value))
                {
                    _antPlanificacion = value;
                    OnPropertyChanged("AntPlanificacion");
                }
            }
        }
        private string _antPlanificacion;
        
        [DataMember()]
        public Nullable<short> AntCesarias
        {
            get
            {
                return _antCesarias;
            }
            set
            {
                if ((_antCesarias != value))
                {
                    _antCesarias = value;
                    OnPropertyChanged("AntCesarias");
                }
            }
        }
        private Nullable<short> _antCesarias;
        
        /// <summary>
        /// Unlike the nullable fields, this flag defaults to false, so an answer never given and an
        /// explicit false cannot be told apart.
        /// </summary>
        [DataMember()]
        public bool AntCostraLactea
        {
            get
            {
                return _antCostraLactea;
            }
            set
            {
                if ((_antCostraLactea != value))
                {
                    _antCostraLactea = value;
                    OnPropertyChanged("AntCostraLactea");
                }
            }
        }
        private bool _antCostraLactea;
        
        [DataMember()]
        public bool AntBronquiolitis
        {
            get
            {
                return _antBronquiolitis;
            }
            set
            {
                if ((_antBronquiolitis != value))
                {
                    _antBronquiolitis = value;
                    OnPropertyChanged("AntBronquiolitis");
                }
            }
        }
        private bool _antBronquiolitis;
        
        [DataMember()]
        public bool AntEczema
        {
            get
            {
                return _antEczema;
            }
            set
            {
                if ((_antEczema != value))
                {
                    _antEczema = value;
                    OnPropertyChanged("AntEczema");
                }
            }
        }
        private bool _antEczema;
        
        [DataMember()]
        public bool AntAsma
        {
            get
            {
                return _antAsma;
            }
            set
            {
                if ((_antAsma != value))
                {
                    _antAsma = value;
                    OnPropertyChanged("AntAsma");
                }
            }
        }
        private bool _antAsma;
        
        [DataMember()]
        public bool AntAtopia
        {
            get
            {
                return _antAtopia;
            }
            set
            {
                if ((_antAtopia != value))
                {
                    _antAtopia = value;
                    OnPropertyChanged("AntAtopia");
                }
            }
        }
        private bool _antAtopia;
        
        [DataMember()]
        public bool AntPrurigo
        {
            get
            {
                return _antPrurigo;
            }
            set
            {
                if ((_antPrurigo != value))
                {
                    _antPrurigo = value;
                    OnPropertyChanged("AntPrurigo");
                }
            }
        }
        private bool _antPrurigo;
        
        [DataMember()]
        public string AntFamiliares
        {
            get
            {
                return _antFamiliares;
            }
            set
            {
                if ((_antFamiliares != value))
                {
                    _antFamiliares = value;
                    OnPropertyChanged("AntFamiliares");
                }
            }
        }
        private string _antFamiliares;
        
        [DataMember()]
        public string AntOtrosAlergicos
        {
            get
            {
                return _antOtrosAlergicos;
            }
            set
            {
                if ((_antOtrosAlergicos != value))
                {
                    _antOtrosAlergicos = value;
                    OnPropertyChanged("AntOtrosAlergicos");
                }
            }
        }
        private string _antOtrosAlergicos;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Parent client of this record; setting it moves the record between client collections and
        /// copies the key through FixupClientes.
        /// </summary>
        [DataMember()]
        public Clientes Clientes
        {
            get
            {
                return _clientes;
            }
            set
            {
                // Uses reference identity, so assigning a different Clientes instance with the
                // same IdCliente still counts as a change and reruns the fixup.
                if (!ReferenceEquals(_clientes, value))
                {
                    // The old parent is captured before the field is overwritten so the fixup can
                    // take this record out of that parent's collection.
                    var previousValue = _clientes;
                    _clientes = value;
                    // Fixup runs before the event, so PropertyChanged listeners already see the
                    // updated IdCliente and collections.
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Every setter calls this with its own property name; if the name is omitted,
        /// CallerMemberName supplies the calling member's name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {

            // State rules: Added stays Added so the record is still inserted, Deleted stays
            // Deleted so a late edit cannot undo the delete, and any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local first means a concurrent unsubscribe that empties
            // the field cannot make the invocation hit null after the check.
            System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
            if (null != handler)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so callers must subscribe through an INotifyPropertyChanged
        /// reference rather than through the class itself.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler existingHandler;
                // Lock-free subscribe: combine with the delegate last read and publish only if the
                // field still holds it; if another thread changed it meanwhile, CompareExchange
                // returns the newer value and the loop retries with it.
                do
                {
                    existingHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(existingHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, existingHandler);
                } while ((handler != existingHandler));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler existingHandler;
                do
                {
                    existingHandler = handler;
                    // Delegate.Remove returns the list unchanged when the handler was never added
                    // and null when the last handler goes, so the field may legitimately become
                    // null here.
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(existingHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, existingHandler);
                } while ((handler != existingHandler));
            }
        }
    
        #endregion

        #region ChangeTracking

        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Created lazily on first read, so it is never null for callers; assigning null is
        /// accepted and the next read builds a fresh tracker.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the IdCliente setter
        /// and FixupClientes read it to stand aside while members are being filled in.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Called by the serializer before any member is set, so the guards are active for every
        /// property assignment that follows.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs once all members are set; only from this point does the tracker record changes on a
        /// deserialized record.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps the parent's collection and IdCliente consistent with the current Clientes value;
        /// previousValue is the parent being replaced, or null if there was none.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            // During deserialization the collections are restored by the serializer itself, so
            // touching them here would add entries twice or against incomplete objects.
            if (IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                // Checking Contains first keeps Remove from being relied on for a record the old
                // parent never listed.
                if (previousValue.Clientes_Antecedentes_Medicos.Contains(this))
                {
                    previousValue.Clientes_Antecedentes_Medicos.Remove(this);
                }
            }
            if ((Clientes != null))
            {
                // Adds this record to the new parent, then copies its key. The key assignment goes
                // through the IdCliente setter, whose check finds Clientes.IdCliente equal to the
                // new value and so keeps the reference instead of recursing.
                Clientes.Clientes_Antecedentes_Medicos.Add(this);
                IdCliente = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                // With no parent the key is cleared to null, unless skipKeys asks to keep it; the
                // IdCliente setter then sees Clientes as null and just stores the value.
                IdCliente = null;
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
