/*
 * Holds IdGrupo, NomGrupo and EsActivo plus two collections, Nomina_Configuracion_Cuentas and
 * Nomina_Contratos, and keeps the Nomina_Grupos link on each item in step with the collection that
 * holds it. Each collection getter creates its collection on first read and subscribes its own
 * Fixup handler to CollectionChanged; each setter moves the subscription from the old collection
 * to the assigned one. The handlers set the back link on added items and clear it on removed items
 * that still point here. OnPropertyChanged updates ChangeTracker and raises PropertyChanged for
 * every scalar change and collection replacement, and IsDeserializing keeps both handlers idle
 * while the object is read.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Grupos with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Grupos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdGrupo
        {
            get { return _idGrupo; }
            set
            {
                if (_idGrupo != value)
                {
                    _idGrupo = value;
                    OnPropertyChanged("IdGrupo");
                }
            }
        }
        private int _idGrupo;

        [DataMember]
        public string NomGrupo
        {
            get { return _nomGrupo; }
            set
            {
                if (_nomGrupo != value)
                {
                    _nomGrupo = value;
                    OnPropertyChanged("NomGrupo");
                }
            }
        }
        private string _nomGrupo;

        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                // Changing EsActivo does not touch the items in either collection.
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Nomina_Configuracion_Cuentas> Nomina_Configuracion_Cuentas
        {
            get
            {
                // Built on first read with FixupNomina_Configuracion_Cuentas already attached, so
                // changes the collection reports through CollectionChanged reach the handler from
                // the start.
                if (_nomina_Configuracion_Cuentas == null)
                {
                    _nomina_Configuracion_Cuentas = new TrackableCollection<Nomina_Configuracion_Cuentas>();
                    _nomina_Configuracion_Cuentas.CollectionChanged += FixupNomina_Configuracion_Cuentas;
                }
                return _nomina_Configuracion_Cuentas;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Configuracion_Cuentas, value))
                {
                    // Unhooking the old collection means its later changes no longer set or clear
                    // Nomina_Grupos on its items. Items already in the new collection get no fixup
                    // at assignment; only later adds and removes do.
                    if (_nomina_Configuracion_Cuentas != null)
                    {
                        _nomina_Configuracion_Cuentas.CollectionChanged -= FixupNomina_Configuracion_Cuentas;
                    }
                    _nomina_Configuracion_Cuentas = value;
                    if (_nomina_Configuracion_Cuentas != null)
                    {
                        _nomina_Configuracion_Cuentas.CollectionChanged += FixupNomina_Configuracion_Cuentas;
                    }
                    // Replacing the collection counts as a change of this object, so a row that is
                    // neither Added nor Deleted becomes Modified.
                    OnPropertyChanged("Nomina_Configuracion_Cuentas");
                }
            }
        }
        private TrackableCollection<Nomina_Configuracion_Cuentas> _nomina_Configuracion_Cuentas;

        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos
        {
            get
            {
                if (_nomina_Contratos == null)
                {
                    // Same lazy creation as Nomina_Configuracion_Cuentas, with
                    // FixupNomina_Contratos as the handler.
                    _nomina_Contratos = new TrackableCollection<Nomina_Contratos>();
                    _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                }
                return _nomina_Contratos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos, value))
                {
                    // Same hook move as for Nomina_Configuracion_Cuentas: the old collection is
                    // unhooked before the new one is stored and hooked.
                    if (_nomina_Contratos != null)
                    {
                        _nomina_Contratos.CollectionChanged -= FixupNomina_Contratos;
                    }
                    _nomina_Contratos = value;
                    if (_nomina_Contratos != null)
                    {
                        _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                    }
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }
        private TrackableCollection<Nomina_Contratos> _nomina_Contratos;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Edits to Added or Deleted rows keep those states; all other states become Modified.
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
                if (_changeTracker == null)
                {
                    // Created on first read so the state checks in OnPropertyChanged never see
                    // null.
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
            // Both collection handlers return at once while this is true, so items read from the
            // stream keep the Nomina_Grupos they came with.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // After this both handlers fix up links again, and the tracker's ChangeTrackingEnabled
            // is true.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each added configuration item gets Nomina_Grupos set to this group; each removed one
        /// loses that link only if it still points here. Example: an item moved from group A to
        /// group B and later removed from A's collection keeps Nomina_Grupos set to B, because the
        /// reference check fails.
        /// </summary>
        private void FixupNomina_Configuracion_Cuentas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Configuracion_Cuentas item in e.NewItems)
                {
                    item.Nomina_Grupos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Configuracion_Cuentas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Grupos, this))
                    {
                        item.Nomina_Grupos = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rules for contracts: added ones point at this group, removed ones are cleared only
        /// while they still point here. A replace reports both lists, so the outgoing contract is
        /// unlinked and the incoming one linked.
        /// </summary>
        private void FixupNomina_Contratos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Nomina_Grupos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Grupos, this))
                    {
                        item.Nomina_Grupos = null;
                    }
                }
            }
        }

        #endregion
    }
}
