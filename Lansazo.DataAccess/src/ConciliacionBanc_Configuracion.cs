/*
 * Holds one configuration row with two field names, an optional approximation amount and an
 * optional join code, tied to a single ConciliacionBanc_Encabezados through IdConcil. Setting that
 * link moves this row from the old header's ConciliacionBanc_Configuracion collection into the new
 * one's and copies the header's IdConcil. Setting IdConcil to a value the linked header lacks
 * drops the link. Every real change goes through OnPropertyChanged, which marks the ChangeTracker
 * Modified unless the row is Added or Deleted. IsDeserializing suspends the key check and link
 * sync while the serializer fills the object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table ConciliacionBanc_Configuracion with its links. IsReference keeps one instance
    /// per row when it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ConciliacionBanc_Configuracion : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdConfig
        {
            get { return _idConfig; }
            set
            {
                // Same value returns early, so no notice is raised and the tracker state is left
                // alone.
                if (_idConfig != value)
                {
                    _idConfig = value;
                    OnPropertyChanged("IdConfig");
                }
            }
        }
        private int _idConfig;

        [DataMember]
        public int IdConcil
        {
            get { return _idConcil; }
            set
            {
                if (_idConcil != value)
                {
                    // Outside deserialization, a header whose IdConcil differs from the new value
                    // is dropped first; e.g. header key 12 and 15 is assigned: the link is nulled,
                    // this row leaves header 12's collection, then 15 is stored.
                    if (!IsDeserializing)
                    {
                        if (ConciliacionBanc_Encabezados != null && ConciliacionBanc_Encabezados.IdConcil != value)
                        {
                            ConciliacionBanc_Encabezados = null;
                        }
                    }
                    _idConcil = value;
                    OnPropertyChanged("IdConcil");
                }
            }
        }
        private int _idConcil;

        [DataMember]
        public string NomCampoExt
        {
            get { return _nomCampoExt; }
            set
            {
                if (_nomCampoExt != value)
                {
                    _nomCampoExt = value;
                    OnPropertyChanged("NomCampoExt");
                }
            }
        }
        private string _nomCampoExt;

        [DataMember]
        public string NomCampoCont
        {
            get { return _nomCampoCont; }
            set
            {
                if (_nomCampoCont != value)
                {
                    _nomCampoCont = value;
                    OnPropertyChanged("NomCampoCont");
                }
            }
        }
        private string _nomCampoCont;

        [DataMember]
        public Nullable<decimal> Aproximacion
        {
            get { return _aproximacion; }
            set
            {
                // Lifted comparison: null against any amount is a change and two nulls are equal;
                // decimal equality ignores trailing zeros, so going from 1.0 to 1.00 raises
                // nothing.
                if (_aproximacion != value)
                {
                    _aproximacion = value;
                    OnPropertyChanged("Aproximacion");
                }
            }
        }
        private Nullable<decimal> _aproximacion;

        [DataMember]
        public Nullable<short> IdJoin
        {
            get { return _idJoin; }
            set
            {
                if (_idJoin != value)
                {
                    _idJoin = value;
                    OnPropertyChanged("IdJoin");
                }
            }
        }
        private Nullable<short> _idJoin;

        #endregion
        #region Navigation Properties

        [DataMember]
        public ConciliacionBanc_Encabezados ConciliacionBanc_Encabezados
        {
            get { return _conciliacionBanc_Encabezados; }
            set
            {
                // ReferenceEquals decides the change, so only a different header instance runs
                // FixupConciliacionBanc_Encabezados.
                if (!ReferenceEquals(_conciliacionBanc_Encabezados, value))
                {
                    ConciliacionBanc_Encabezados previousValue = _conciliacionBanc_Encabezados;
                    _conciliacionBanc_Encabezados = value;
                    // Runs before this link's own notice, so the IdConcil notice it may raise
                    // reaches listeners first.
                    FixupConciliacionBanc_Encabezados(previousValue);
                    OnPropertyChanged("ConciliacionBanc_Encabezados");
                }
            }
        }
        private ConciliacionBanc_Encabezados _conciliacionBanc_Encabezados;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept; any other state turns Modified before listeners are
            // told.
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
                // Created lazily so callers never see null, even after null was assigned.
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
        /// Set only by the two serialization callbacks below; the IdConcil setter and
        /// FixupConciliacionBanc_Encabezados read it.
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
            IsDeserializing = false;
            // Tracking is switched on once the serializer has filled every member.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupConciliacionBanc_Encabezados(ConciliacionBanc_Encabezados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removal and add are both guarded by Contains, so this code never puts the row into a
            // header's collection twice and a repeated call changes nothing.
            if (previousValue != null && previousValue.ConciliacionBanc_Configuracion.Contains(this))
            {
                previousValue.ConciliacionBanc_Configuracion.Remove(this);
            }
            if (ConciliacionBanc_Encabezados != null)
            {
                if (!ConciliacionBanc_Encabezados.ConciliacionBanc_Configuracion.Contains(this))
                {
                    ConciliacionBanc_Encabezados.ConciliacionBanc_Configuracion.Add(this);
                }
                // Skipped when the link is set to null, so IdConcil keeps its old value; being an
                // int, it has no empty key to fall back to.
                IdConcil = ConciliacionBanc_Encabezados.IdConcil;
            }
        }

        #endregion
    }
}
