/*
 * Holds one city row with a nullable key to its department and five lists of rows that point back
 * to the city. Setting Departamentos removes the city from the old department's list, adds it to
 * the new one and copies the department's key into IdDpto. Setting IdDpto to a key the linked
 * department lacks drops that link. Each list is hooked to a handler that points added items at
 * this city and unlinks removed items that still point here. While IsDeserializing is set, the key
 * check and every fixup are skipped.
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
    /// Row of the table Ciudades with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Ciudades : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Primary key with no link check; the Ciudad alias reads and writes it.
        /// </summary>
        [DataMember]
        public int IdCiudad
        {
            get { return _idCiudad; }
            set
            {
                if (_idCiudad != value)
                {
                    _idCiudad = value;
                    OnPropertyChanged("IdCiudad");
                }
            }
        }
        private int _idCiudad;

        [DataMember]
        public string NomCiudad
        {
            get { return _nomCiudad; }
            set
            {
                if (_nomCiudad != value)
                {
                    _nomCiudad = value;
                    OnPropertyChanged("NomCiudad");
                }
            }
        }
        private string _nomCiudad;

        /// <summary>
        /// Example: with Departamentos linked and its IdDpto 3, setting 4 or null clears the link,
        /// which takes the city out of that department's list, and then stores the new value. A
        /// value equal to the linked department's key keeps the link, as happens when
        /// FixupDepartamentos copies it in.
        /// </summary>
        [DataMember]
        public Nullable<int> IdDpto
        {
            get { return _idDpto; }
            set
            {
                if (_idDpto != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Departamentos != null && Departamentos.IdDpto != value)
                        {
                            Departamentos = null;
                        }
                    }
                    _idDpto = value;
                    OnPropertyChanged("IdDpto");
                }
            }
        }
        private Nullable<int> _idDpto;

        [DataMember]
        public Nullable<int> CodMunicipio
        {
            get { return _codMunicipio; }
            set
            {
                if (_codMunicipio != value)
                {
                    _codMunicipio = value;
                    OnPropertyChanged("CodMunicipio");
                }
            }
        }
        private Nullable<int> _codMunicipio;

        [DataMember]
        public bool EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _esEspecial;

        /// <summary>
        /// Plain nullable code with no link; as with CodMunicipio, null and any number count as
        /// different values.
        /// </summary>
        [DataMember]
        public Nullable<int> CodLansazoOne
        {
            get { return _codLansazoOne; }
            set
            {
                if (_codLansazoOne != value)
                {
                    _codLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
            }
        }
        private Nullable<int> _codLansazoOne;

        #endregion
        #region Other names

        /// <summary>
        /// Clientes.ChangeTracking.cs reads IdCiudad under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int Ciudad
        {
            get { return IdCiudad; }
            // Writing goes through the IdCiudad setter, so a different value raises
            // PropertyChanged under the name IdCiudad and marks the row Modified, just like a
            // direct write.
            set { IdCiudad = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public Departamentos Departamentos
        {
            get { return _departamentos; }
            set
            {
                if (!ReferenceEquals(_departamentos, value))
                {
                    // The field is assigned before FixupDepartamentos, so the IdDpto setter called
                    // there sees the new department with an equal key and leaves it linked.
                    Departamentos previousValue = _departamentos;
                    _departamentos = value;
                    FixupDepartamentos(previousValue);
                    OnPropertyChanged("Departamentos");
                }
            }
        }
        private Departamentos _departamentos;

        [DataMember]
        public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos
        {
            get
            {
                // Created on first read with the fixup handler already attached, so items added to
                // the new list are linked at once; creating the list raises no PropertyChanged.
                if (_clientes_Prospectos == null)
                {
                    _clientes_Prospectos = new TrackableCollection<Clientes_Prospectos>();
                    _clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
                }
                return _clientes_Prospectos;
            }
            set
            {
                if (!ReferenceEquals(_clientes_Prospectos, value))
                {
                    // Detaches the handler from the list being replaced, so later changes to that
                    // old list no longer touch this city's links.
                    if (_clientes_Prospectos != null)
                    {
                        _clientes_Prospectos.CollectionChanged -= FixupClientes_Prospectos;
                    }
                    // A null value is stored as is; the next read of the getter then creates a
                    // fresh empty list. Items already in a new list are not relinked here; only
                    // later adds and removes reach the handler.
                    _clientes_Prospectos = value;
                    if (_clientes_Prospectos != null)
                    {
                        _clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
                    }
                    OnPropertyChanged("Clientes_Prospectos");
                }
            }
        }
        private TrackableCollection<Clientes_Prospectos> _clientes_Prospectos;

        /// <summary>
        /// Works like Clientes_Prospectos: created lazily, with the handler moved when the list is
        /// replaced.
        /// </summary>
        [DataMember]
        public TrackableCollection<PH_Conjuntos> PH_Conjuntos
        {
            get
            {
                if (_pH_Conjuntos == null)
                {
                    _pH_Conjuntos = new TrackableCollection<PH_Conjuntos>();
                    _pH_Conjuntos.CollectionChanged += FixupPH_Conjuntos;
                }
                return _pH_Conjuntos;
            }
            set
            {
                if (!ReferenceEquals(_pH_Conjuntos, value))
                {
                    if (_pH_Conjuntos != null)
                    {
                        _pH_Conjuntos.CollectionChanged -= FixupPH_Conjuntos;
                    }
                    _pH_Conjuntos = value;
                    if (_pH_Conjuntos != null)
                    {
                        _pH_Conjuntos.CollectionChanged += FixupPH_Conjuntos;
                    }
                    OnPropertyChanged("PH_Conjuntos");
                }
            }
        }
        private TrackableCollection<PH_Conjuntos> _pH_Conjuntos;

        [DataMember]
        public TrackableCollection<Empresas_ActividadesEcon> Empresas_ActividadesEcon
        {
            get
            {
                if (_empresas_ActividadesEcon == null)
                {
                    _empresas_ActividadesEcon = new TrackableCollection<Empresas_ActividadesEcon>();
                    _empresas_ActividadesEcon.CollectionChanged += FixupEmpresas_ActividadesEcon;
                }
                return _empresas_ActividadesEcon;
            }
            set
            {
                if (!ReferenceEquals(_empresas_ActividadesEcon, value))
                {
                    if (_empresas_ActividadesEcon != null)
                    {
                        _empresas_ActividadesEcon.CollectionChanged -= FixupEmpresas_ActividadesEcon;
                    }
                    _empresas_ActividadesEcon = value;
                    if (_empresas_ActividadesEcon != null)
                    {
                        _empresas_ActividadesEcon.CollectionChanged += FixupEmpresas_ActividadesEcon;
                    }
                    OnPropertyChanged("Empresas_ActividadesEcon");
                }
            }
        }
        private TrackableCollection<Empresas_ActividadesEcon> _empresas_ActividadesEcon;

        [DataMember]
        public TrackableCollection<PH_Inmuebles> PH_Inmuebles
        {
            get
            {
                if (_pH_Inmuebles == null)
                {
                    _pH_Inmuebles = new TrackableCollection<PH_Inmuebles>();
                    _pH_Inmuebles.CollectionChanged += FixupPH_Inmuebles;
                }
                return _pH_Inmuebles;
            }
            set
            {
                if (!ReferenceEquals(_pH_Inmuebles, value))
                {
                    if (_pH_Inmuebles != null)
                    {
                        _pH_Inmuebles.CollectionChanged -= FixupPH_Inmuebles;
                    }
                    _pH_Inmuebles = value;
                    if (_pH_Inmuebles != null)
                    {
                        _pH_Inmuebles.CollectionChanged += FixupPH_Inmuebles;
                    }
                    OnPropertyChanged("PH_Inmuebles");
                }
            }
        }
        private TrackableCollection<PH_Inmuebles> _pH_Inmuebles;

        /// <summary>
        /// Same lazy list and handler swap; FixupClientes_Direcciones keeps each item's Ciudades in
        /// step.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Direcciones> Clientes_Direcciones
        {
            get
            {
                if (_clientes_Direcciones == null)
                {
                    _clientes_Direcciones = new TrackableCollection<Clientes_Direcciones>();
                    _clientes_Direcciones.CollectionChanged += FixupClientes_Direcciones;
                }
                return _clientes_Direcciones;
            }
            set
            {
                if (!ReferenceEquals(_clientes_Direcciones, value))
                {
                    if (_clientes_Direcciones != null)
                    {
                        _clientes_Direcciones.CollectionChanged -= FixupClientes_Direcciones;
                    }
                    _clientes_Direcciones = value;
                    if (_clientes_Direcciones != null)
                    {
                        _clientes_Direcciones.CollectionChanged += FixupClientes_Direcciones;
                    }
                    OnPropertyChanged("Clientes_Direcciones");
                }
            }
        }
        private TrackableCollection<Clientes_Direcciones> _clientes_Direcciones;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Added and Deleted survive any change; every other state becomes Modified before
        /// listeners are told.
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
        /// Implemented explicitly, so the event can be reached only through INotifyPropertyChanged.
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
                // Created lazily, so the tracker never reads as null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer raises this before members are read. From here until
        /// OnDeserializedMethod, IdDpto keeps its link and the fixups return at once, so lists and
        /// links load exactly as stored.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Clears the flag and turns change tracking on once the city is fully read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Runs after the Departamentos field already holds the new value; previousValue is the
        /// department it replaced, or null.
        /// </summary>
        private void FixupDepartamentos(Departamentos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Taking the city out of the old department's list keeps it from being listed under
            // two departments.
            if (previousValue != null && previousValue.Ciudades.Contains(this))
            {
                previousValue.Ciudades.Remove(this);
            }
            if (Departamentos != null)
            {
                // Checked so that a city already listed is not added a second time.
                if (!Departamentos.Ciudades.Contains(this))
                {
                    Departamentos.Ciudades.Add(this);
                }
                // Copies the key last, and the IdDpto setter sees the matching department and
                // keeps it. Setting Departamentos to null skips this block and leaves IdDpto
                // unchanged.
                IdDpto = Departamentos.IdDpto;
            }
        }

        /// <summary>
        /// Handler for Clientes_Prospectos changes: added items are pointed at this city, and
        /// removed ones are unlinked only if they still point here.
        /// </summary>
        private void FixupClientes_Prospectos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // A Replace event carries both NewItems and OldItems, so both blocks can run for one
            // event.
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos item in e.NewItems)
                {
                    item.Ciudades = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos item in e.OldItems)
                {
                    // Example: if an item removed from city A's list already has Ciudades set to
                    // city B, this check fails and its link to B is kept; only an item still
                    // pointing at A is set to null.
                    if (ReferenceEquals(item.Ciudades, this))
                    {
                        item.Ciudades = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as FixupClientes_Prospectos, applied to PH_Conjuntos.
        /// </summary>
        private void FixupPH_Conjuntos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PH_Conjuntos item in e.NewItems)
                {
                    item.Ciudades = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (PH_Conjuntos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ciudades, this))
                    {
                        item.Ciudades = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rules, applied to Empresas_ActividadesEcon.
        /// </summary>
        private void FixupEmpresas_ActividadesEcon(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Empresas_ActividadesEcon item in e.NewItems)
                {
                    item.Ciudades = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Empresas_ActividadesEcon item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ciudades, this))
                    {
                        item.Ciudades = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rules, applied to PH_Inmuebles.
        /// </summary>
        private void FixupPH_Inmuebles(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (PH_Inmuebles item in e.NewItems)
                {
                    item.Ciudades = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (PH_Inmuebles item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ciudades, this))
                    {
                        item.Ciudades = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rules for Clientes_Direcciones: an add claims the item for this city, and a remove
        /// releases it only when it still points here.
        /// </summary>
        private void FixupClientes_Direcciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Direcciones item in e.NewItems)
                {
                    item.Ciudades = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ciudades, this))
                    {
                        item.Ciudades = null;
                    }
                }
            }
        }

        #endregion
    }
}
