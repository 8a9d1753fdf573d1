/*
 * Holds one commission configuration row: its period, type codes and a collection of linked
 * Clientes. The link is many-to-many, because each Clientes has its own
 * Nomina_Comisiones_Configuracion collection. Primitive setters store only changed values and call
 * OnPropertyChanged, which marks the row Modified unless it is Added or Deleted. Editing the
 * Clientes collection runs FixupClientes, which adds this row to, or removes it from, each
 * client's collection so that both sides list each other. The serializer callbacks set
 * IsDeserializing around loading, so the fixup does nothing while the graph is rebuilt.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Comisiones_Configuracion with its links. IsReference keeps one instance
    /// per row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Comisiones_Configuracion : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdNomComision
        {
            get { return _idNomComision; }
            set
            {
                if (_idNomComision != value)
                {
                    _idNomComision = value;
                    OnPropertyChanged("IdNomComision");
                }
            }
        }
        private int _idNomComision;

        [DataMember]
        public System.DateTime FechaIni
        {
            get { return _fechaIni; }
            set
            {
                // DateTime equality compares ticks only, so two values with equal ticks but
                // different Kind count as equal and no change is recorded.
                if (_fechaIni != value)
                {
                    _fechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        private System.DateTime _fechaIni;

        [DataMember]
        public System.DateTime FechaFin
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
        private System.DateTime _fechaFin;

        [DataMember]
        public short TipoComi
        {
            get { return _tipoComi; }
            set
            {
                if (_tipoComi != value)
                {
                    _tipoComi = value;
                    OnPropertyChanged("TipoComi");
                }
            }
        }
        private short _tipoComi;

        [DataMember]
        public short TipoVend
        {
            get { return _tipoVend; }
            set
            {
                if (_tipoVend != value)
                {
                    _tipoVend = value;
                    OnPropertyChanged("TipoVend");
                }
            }
        }
        private short _tipoVend;

        [DataMember]
        public bool EsConIva
        {
            get { return _esConIva; }
            set
            {
                if (_esConIva != value)
                {
                    _esConIva = value;
                    OnPropertyChanged("EsConIva");
                }
            }
        }
        private bool _esConIva;

        [DataMember]
        public string TiposDocs
        {
            get { return _tiposDocs; }
            set
            {
                // String inequality here is ordinal, so a change of letter case alone counts as a
                // change.
                if (_tiposDocs != value)
                {
                    _tiposDocs = value;
                    OnPropertyChanged("TiposDocs");
                }
            }
        }
        private string _tiposDocs;

        [DataMember]
        public System.Nullable<short> TipoComiVentas
        {
            get { return _tipoComiVentas; }
            set
            {
                // For this nullable short, null to 0 counts as a change and null to null does not.
                if (_tipoComiVentas != value)
                {
                    _tipoComiVentas = value;
                    OnPropertyChanged("TipoComiVentas");
                }
            }
        }
        private System.Nullable<short> _tipoComiVentas;

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Clientes> Clientes
        {
            // Created on first read with FixupClientes attached, so adds made right after
            // construction still update the clients' side.
            get
            {
                if (_clientes == null)
                {
                    _clientes = new TrackableCollection<Clientes>();
                    _clientes.CollectionChanged += FixupClientes;
                }
                return _clientes;
            }
            // The reference check comes first; a different collection gets the handler moved to
            // it. Clients already inside that collection raise no change event, so their
            // collections are not given this row here.
            set
            {
                if (!ReferenceEquals(_clientes, value))
                {
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged -= FixupClientes;
                    }
                    _clientes = value;
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _clientes;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Example: a Deleted row whose TipoVend changes stays Deleted; only states other than
            // Added and Deleted move to Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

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
                // Never returns null, because a missing tracker is created on read.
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
        /// The serializer calls this before members are read back; FixupClientes returns early
        /// until OnDeserializedMethod runs.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After loading, the fixup applies again and the tracker's ChangeTrackingEnabled flag is
        /// set.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Without this return, each client the serializer places into Clientes would have this
            // row added to its own collection during loading.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    // The Contains test keeps this row from being listed twice in one client's
                    // collection and makes a repeated add do nothing.
                    if (!item.Nomina_Comisiones_Configuracion.Contains(this))
                    {
                        item.Nomina_Comisiones_Configuracion.Add(this);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // Removal is guarded too, so a client whose collection no longer holds this
                    // row is left as it is.
                    if (item.Nomina_Comisiones_Configuracion.Contains(this))
                    {
                        item.Nomina_Comisiones_Configuracion.Remove(this);
                    }
                }
            }
        }

        #endregion
    }
}
