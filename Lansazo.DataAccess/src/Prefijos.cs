/*
 * Holds one row of Prefijos with its Empresas_ResolucionesFacturacion and Encabezados rows, and
 * DataContractSerializer can write it with object references kept. Scalar setters store changed
 * values and call OnPropertyChanged, which marks the shared ChangeTracker Modified and raises
 * PropertyChanged, and the two collection setters use the same method. Each collection reports its
 * additions and removals to its own fixup handler, which keeps the child's Prefijos link aimed at
 * this row. The aliases Prefijo, Descripcion and Estado reach the same data under other names, and
 * because they lack [DataMember] and carry [NotMapped] they are neither serialized nor mapped.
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
    /// Row of the table Prefijos with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Prefijos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// The key is a string, so != compares its text, and setting the same text again leaves the
        /// state and listeners alone.
        /// </summary>
        [DataMember]
        public string IdPrefijo
        {
            get { return _idPrefijo; }
            set
            {
                if (_idPrefijo != value)
                {
                    _idPrefijo = value;
                    OnPropertyChanged("IdPrefijo");
                }
            }
        }
        private string _idPrefijo;

        [DataMember]
        public string NomPrefijo
        {
            get { return _nomPrefijo; }
            set
            {
                if (_nomPrefijo != value)
                {
                    _nomPrefijo = value;
                    OnPropertyChanged("NomPrefijo");
                }
            }
        }
        private string _nomPrefijo;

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

        #endregion
        #region Other names

        /// <summary>
        /// Common.PrefijosSaveChanges.MonedaTRM.cs and Common.EncContFillCombos.cs reads IdPrefijo under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public string Prefijo
        {
            // Writes go through IdPrefijo, so setting the alias also marks the row Modified, and
            // the event it raises names IdPrefijo, not Prefijo.
            get { return IdPrefijo; }
            set { IdPrefijo = value; }
        }

        /// <summary>
        /// Common.PrefijosSaveChanges.MonedaTRM.cs reads NomPrefijo under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public string Descripcion
        {
            // As with Prefijo, a write marks the row Modified and the event names NomPrefijo.
            get { return NomPrefijo; }
            set { NomPrefijo = value; }
        }

        /// <summary>
        /// Common.PrefijosSaveChanges.MonedaTRM.cs reads and sets the state of the change tracker under this name.
        /// </summary>
        [NotMapped]
        public EntityStateLocal Estado
        {
            // This reads and writes ChangeTracker.State directly and bypasses OnPropertyChanged. A
            // write raises no event, and it can overwrite Added or Deleted, which
            // OnPropertyChanged never does.
            get { return ChangeTracker.State; }
            set { ChangeTracker.State = value; }
        }

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Empresas_ResolucionesFacturacion> Empresas_ResolucionesFacturacion
        {
            get
            {
                // The collection is created on first read and hooked to its fixup handler, so the
                // getter never returns null and added items get linked back.
                if (_empresas_ResolucionesFacturacion == null)
                {
                    _empresas_ResolucionesFacturacion = new TrackableCollection<Empresas_ResolucionesFacturacion>();
                    _empresas_ResolucionesFacturacion.CollectionChanged += FixupEmpresas_ResolucionesFacturacion;
                }
                return _empresas_ResolucionesFacturacion;
            }
            set
            {
                // The same instance is ignored so the handler is not attached twice, and the old
                // collection is unhooked before the swap. Items already inside the new collection
                // raise no change event, so this setter does not set their Prefijos link.
                if (!ReferenceEquals(_empresas_ResolucionesFacturacion, value))
                {
                    if (_empresas_ResolucionesFacturacion != null)
                    {
                        _empresas_ResolucionesFacturacion.CollectionChanged -= FixupEmpresas_ResolucionesFacturacion;
                    }
                    _empresas_ResolucionesFacturacion = value;
                    if (_empresas_ResolucionesFacturacion != null)
                    {
                        _empresas_ResolucionesFacturacion.CollectionChanged += FixupEmpresas_ResolucionesFacturacion;
                    }
                    // This uses OnPropertyChanged, so replacing the collection also moves an
                    // Unchanged or Modified row to Modified. The Encabezados setter below does the
                    // same.
                    OnPropertyChanged("Empresas_ResolucionesFacturacion");
                }
            }
        }
        private TrackableCollection<Empresas_ResolucionesFacturacion> _empresas_ResolucionesFacturacion;

        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if (_encabezados == null)
                {
                    _encabezados = new TrackableCollection<Encabezados>();
                    _encabezados.CollectionChanged += FixupEncabezados;
                }
                return _encabezados;
            }
            set
            {
                if (!ReferenceEquals(_encabezados, value))
                {
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _encabezados = value;
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _encabezados;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Added and Deleted stay as they are, and any other state becomes Modified. Example: an
        /// Unchanged row given a new NomPrefijo ends Modified, while an Added row stays Added. The
        /// method is not virtual, so a derived class cannot change this rule.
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
        /// Declared explicitly, so handlers attach only through an INotifyPropertyChanged
        /// reference.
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
                // The tracker is created on demand, so a null assigned through the setter becomes
                // a fresh tracker on the next read.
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

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before it reads members, and the fixup handlers do nothing
            // until the flag is cleared.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // This runs once all members are read: fixups resume and the tracker's
            // ChangeTrackingEnabled flag is set to true.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupEmpresas_ResolucionesFacturacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the graph is being rebuilt, collection changes leave the children's Prefijos
            // links untouched.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Empresas_ResolucionesFacturacion item in e.NewItems)
                {
                    // Every added child is pointed at this row, so adding a child to the
                    // collection links both ends.
                    item.Prefijos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Empresas_ResolucionesFacturacion item in e.OldItems)
                {
                    // A child is cleared only if it still points at this row, so a child already
                    // moved to another Prefijos keeps its link. An event that carries neither list
                    // changes nothing.
                    if (ReferenceEquals(item.Prefijos, this))
                    {
                        item.Prefijos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rules as FixupEmpresas_ResolucionesFacturacion, applied to Encabezados.
        /// </summary>
        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Prefijos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Prefijos, this))
                    {
                        item.Prefijos = null;
                    }
                }
            }
        }

        #endregion
    }
}
