/*
 * Defines a serializable billing-resolution entity that records its own change state and keeps its
 * links to related objects consistent in both directions. Setting any scalar property raises a
 * property-change notification and marks the tracker Modified. Setting a foreign-key property
 * drops the matching navigation reference when that reference no longer agrees with the new key.
 * Setting a navigation property runs a Fixup method that moves this object between the related
 * objects' collections and copies the related key back. While deserialization is in progress, the
 * IsDeserializing flag suspends both kinds of syncing, and the deserialized callback turns change
 * tracking back on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference=true)]
    public partial class Empresas_ResolucionesFacturacion : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdResolFact
        {
            get { return _idResolFact; }
            set
            {
                // Assigning the value the property already holds does nothing, so re-saving the
                // same data does not flip the tracker to Modified or raise an event; every scalar
                // setter below follows this pattern.
                if (_idResolFact != value)
                {
                    _idResolFact = value;
                    OnPropertyChanged();
                }
            }
        }
        private int _idResolFact;

        [DataMember]
        public string IdPrefijo
        {
            get { return _idPrefijo; }
            set
            {
                if (_idPrefijo != value)
                {
                    // During deserialization the key and the navigation member are restored
                    // separately, so the mismatch check is skipped to keep a reference that may
                    // already have been set.
                    if (!IsDeserializing)
                    {
                        if (Prefijos != null && Prefijos.IdPrefijo != value)
                        {
                            Prefijos = null;
                        }
                    }
                    _idPrefijo = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _idPrefijo;

        [DataMember]
        public Nullable<int> IdEmpresa
        {
            get { return _idEmpresa; }
            set
            {
                if (_idEmpresa != value)
                {
                    if (!IsDeserializing)
                    {
                        // The comparison is lifted over Nullable<int>, so assigning null while
                        // Empresas is set also counts as a mismatch and clears the reference.
                        if (Empresas != null && Empresas.IdEmpresa != value)
                        {
                            Empresas = null;
                        }
                    }
                    _idEmpresa = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idEmpresa;

        [DataMember]
        public Nullable<int> IdDocumento
        {
            get { return _idDocumento; }
            set
            {
                if (_idDocumento != value)
                {
                    if (!IsDeserializing)
                    {
                        // Works the same way as the IdPrefijo and IdEmpresa setters: a key that no
                        // longer matches the loaded Documentos detaches it before the new key is
                        // stored.
                        if (Documentos != null && Documentos.IdDocumento != value)
                        {
                            Documentos = null;
                        }
                    }
                    _idDocumento = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idDocumento;

        [DataMember]
        public string NumeroResolFact
        {
            get { return _numeroResolFact; }
            set
            {
                if (_numeroResolFact != value)
                {
                    _numeroResolFact = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _numeroResolFact;

        [DataMember]
        public Nullable<int> NumeroInicial
        {
            get { return _numeroInicial; }
            set
            {
                if (_numeroInicial != value)
                {
                    _numeroInicial = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _numeroInicial;

        [DataMember]
        public Nullable<int> NumeroFinal
        {
            get { return _numeroFinal; }
            set
            {
                if (_numeroFinal != value)
                {
                    _numeroFinal = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _numeroFinal;

        [DataMember]
        public Nullable<int> NumeroAlerta
        {
            get { return _numeroAlerta; }
            set
            {
                if (_numeroAlerta != value)
                {
                    _numeroAlerta = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _numeroAlerta;

        [DataMember]
        public Nullable<System.DateTime> FechaResolIni
        {
            get { return _fechaResolIni; }
            set
            {
                if (_fechaResolIni != value)
                {
                    _fechaResolIni = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<System.DateTime> _fechaResolIni;

        [DataMember]
        public Nullable<System.DateTime> FechaResolVence
        {
            get { return _fechaResolVence; }
            set
            {
                if (_fechaResolVence != value)
                {
                    _fechaResolVence = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<System.DateTime> _fechaResolVence;

        [DataMember]
        public Nullable<System.DateTime> FechaResolAlerta
        {
            get { return _fechaResolAlerta; }
            set
            {
                if (_fechaResolAlerta != value)
                {
                    _fechaResolAlerta = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<System.DateTime> _fechaResolAlerta;

        [DataMember]
        public bool FeResolucion
        {
            get { return _feResolucion; }
            set
            {
                if (_feResolucion != value)
                {
                    _feResolucion = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _feResolucion;

        #endregion

        #region Navigation Properties

        [DataMember]
        public Prefijos Prefijos
        {
            get { return _prefijos; }
            set
            {
                // Comparison is by reference, so assigning a different instance that holds equal
                // data still runs the fixup.
                if (!ReferenceEquals(_prefijos, value))
                {
                    var previousValue = _prefijos;
                    _prefijos = value;
                    // The fixup runs after the field is assigned because it reads the new
                    // reference through the property, while the old one arrives as previousValue.
                    FixupPrefijos(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Prefijos _prefijos;

        [DataMember]
        public Empresas Empresas
        {
            get { return _empresas; }
            set
            {
                if (!ReferenceEquals(_empresas, value))
                {
                    var previousValue = _empresas;
                    _empresas = value;
                    FixupEmpresas(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Empresas _empresas;

        [DataMember]
        public Documentos Documentos
        {
            get { return _documentos; }
            set
            {
                if (!ReferenceEquals(_documentos, value))
                {
                    var previousValue = _documentos;
                    _documentos = value;
                    FixupDocumentos(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Documentos _documentos;

        [DataMember]
        public TrackableCollection<Usuarios> Usuarios
        {
            get
            {
                // Created on first read, so this getter never returns null. The handler mirrors
                // every Add and Remove onto the other side of the relationship.
                if (_usuarios == null)
                {
                    _usuarios = new TrackableCollection<Usuarios>();
                    _usuarios.CollectionChanged += FixupUsuarios;
                }
                return _usuarios;
            }
            set
            {
                if (!ReferenceEquals(_usuarios, value))
                {
                    // Detaches the handler from the collection being replaced, so later edits to
                    // that collection no longer touch this entity.
                    if (_usuarios != null)
                    {
                        _usuarios.CollectionChanged -= FixupUsuarios;
                    }
                    _usuarios = value;
                    if (_usuarios != null)
                    {
                        _usuarios.CollectionChanged += FixupUsuarios;
                    }
                    OnPropertyChanged();
                }
            }
        }
        private TrackableCollection<Usuarios> _usuarios;

        #endregion

        /// <summary>
        /// Added and Deleted states are kept as they are; any other state becomes Modified on each
        /// change. The property name comes from CallerMemberName, so each setter calling with no
        /// argument reports its own name.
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

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Implemented explicitly, so subscribers must reach the event through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
        /// <summary>
        /// Created lazily; assigning null is accepted, and the next read creates a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                    _changeTracker = new ObjectChangeTracker();

                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Changed only by the two serialization callbacks below. It guards the key setters and
        /// every Fixup method.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member is restored, so the fixups stay inert while the object graph
            // is only partly built.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after all members have been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// When skipKeys is true and the new reference is null, IdPrefijo is left untouched. The
        /// Prefijos setter passes no argument, so clearing the reference also clears the key.
        /// </summary>
        private void FixupPrefijos(Prefijos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked before Remove, so a previous prefix that no longer lists this
            // object is left alone.
            if (previousValue != null && previousValue.Empresas_ResolucionesFacturacion.Contains(this))
            {
                previousValue.Empresas_ResolucionesFacturacion.Remove(this);
            }

            if (Prefijos != null)
            {
                Prefijos.Empresas_ResolucionesFacturacion.Add(this);
                // Because the copied key equals Prefijos.IdPrefijo, the IdPrefijo setter's
                // mismatch check does not null the reference it was just given.
                IdPrefijo = Prefijos.IdPrefijo;
            }
            else if (skipKeys == false)
            {
                // Clearing the reference also clears the key. This re-enters the IdPrefijo setter,
                // which finds Prefijos already null.
                IdPrefijo = null;
            }
        }

        private void FixupEmpresas(Empresas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Same removal-then-add sequence as FixupPrefijos, applied to the company
            // relationship.
            if (previousValue != null && previousValue.Empresas_ResolucionesFacturacion.Contains(this))
            {
                previousValue.Empresas_ResolucionesFacturacion.Remove(this);
            }

            if (Empresas != null)
            {
                Empresas.Empresas_ResolucionesFacturacion.Add(this);
                // Copies the company's key, so IdEmpresa and Empresas agree after assignment.
                IdEmpresa = Empresas.IdEmpresa;
            }
            else if (skipKeys == false)
            {
                IdEmpresa = null;
            }
        }

        private void FixupDocumentos(Documentos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Empresas_ResolucionesFacturacion.Contains(this))
            {
                previousValue.Empresas_ResolucionesFacturacion.Remove(this);
            }

            if (Documentos != null)
            {
                Documentos.Empresas_ResolucionesFacturacion.Add(this);
                // Copies the document's key. The IdDocumento setter then sees a matching
                // Documentos and keeps it.
                IdDocumento = Documentos.IdDocumento;
            }
            else if (skipKeys == false)
            {
                IdDocumento = null;
            }
        }

        /// <summary>
        /// The relationship with Usuarios is many-to-many, so there is no key to copy. Only each
        /// user's Empresas_ResolucionesFacturacion collection is updated to mirror this collection.
        /// </summary>
        private void FixupUsuarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // A replace notification carries both NewItems and OldItems, so both blocks can run
            // for one event: new items gain this object, and old items lose it.
            if (e.NewItems != null)
            {
                foreach (Usuarios item in e.NewItems)
                {
                    item.Empresas_ResolucionesFacturacion.Add(this);
                }
            }

            if (e.OldItems != null)
            {
                foreach (Usuarios item in e.OldItems)
                {
                    // Removal is guarded by Contains, so a user that no longer lists this object
                    // is skipped.
                    if (item.Empresas_ResolucionesFacturacion.Contains(this))
                    {
                        item.Empresas_ResolucionesFacturacion.Remove(this);
                    }
                }
            }
        }

        #endregion
    }
}
