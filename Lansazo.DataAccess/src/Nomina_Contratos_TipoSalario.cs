/*
 * Holds the columns IdTipoSalario, DesTipoSalario and PreTipoSalario and a collection of
 * Nomina_Contratos, and keeps each contract's Nomina_Contratos_TipoSalario link in step with that
 * collection. The collection getter creates the collection on demand and hooks
 * FixupNomina_Contratos to its CollectionChanged event; the setter moves that hook to a newly
 * assigned collection. The handler points added contracts at this object and clears the link of
 * removed ones that still point here. Edits go through OnPropertyChanged for change tracking, and
 * IsDeserializing turns the handler off while the object is being read.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Nomina_Contratos_TipoSalario with its links. IsReference keeps one instance per
    /// row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_Contratos_TipoSalario : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdTipoSalario
        {
            get { return _idTipoSalario; }
            set
            {
                // Changing IdTipoSalario does not touch the contracts in the collection; their
                // links stay as they are.
                if (_idTipoSalario != value)
                {
                    _idTipoSalario = value;
                    OnPropertyChanged("IdTipoSalario");
                }
            }
        }
        private int _idTipoSalario;

        [DataMember]
        public string DesTipoSalario
        {
            get { return _desTipoSalario; }
            set
            {
                if (_desTipoSalario != value)
                {
                    _desTipoSalario = value;
                    OnPropertyChanged("DesTipoSalario");
                }
            }
        }
        private string _desTipoSalario;

        [DataMember]
        public string PreTipoSalario
        {
            get { return _preTipoSalario; }
            set
            {
                if (_preTipoSalario != value)
                {
                    _preTipoSalario = value;
                    OnPropertyChanged("PreTipoSalario");
                }
            }
        }
        private string _preTipoSalario;

        #endregion
        #region Navigation Properties

        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos
        {
            get
            {
                // Created on first read with the fixup handler attached at once, so changes the
                // collection reports through CollectionChanged reach FixupNomina_Contratos from
                // the start.
                if (_nomina_Contratos == null)
                {
                    _nomina_Contratos = new TrackableCollection<Nomina_Contratos>();
                    _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                }
                return _nomina_Contratos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos, value))
                {
                    // The handler is taken off the old collection so its later changes no longer
                    // touch this object's contracts. Contracts already inside the newly assigned
                    // collection are not visited; only changes made after the assignment run the
                    // handler.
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
            // Added and Deleted stay as they are; other states become Modified before
            // PropertyChanged is raised.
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
                    // Created on first read; a null assigned through the setter is replaced on the
                    // next read.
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
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clears the flag and enables tracking, so collection changes after this point are
            // fixed up again.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Sets Nomina_Contratos_TipoSalario to this for every added contract. For removed ones it
        /// clears that link only if it still points here, so a contract already moved to another
        /// salary type keeps its new link. A replace reports the incoming contract in NewItems and
        /// the outgoing one in OldItems, so both steps run.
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
                    item.Nomina_Contratos_TipoSalario = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Contratos_TipoSalario, this))
                    {
                        item.Nomina_Contratos_TipoSalario = null;
                    }
                }
            }
        }

        #endregion
    }
}
