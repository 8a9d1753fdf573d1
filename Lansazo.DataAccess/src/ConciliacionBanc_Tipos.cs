/*
 * Holds one type record as a self-tracking entity whose setters, change-tracker state and
 * back-references stay in step. A scalar setter acts only when the value really changes, then
 * calls OnPropertyChanged. That call marks the tracker Modified unless it is Added or Deleted, and
 * then raises PropertyChanged. The movement collection is created on first read and wired to a
 * fixup handler that points each added movement at this instance and clears removed ones. Fixup is
 * skipped while the serializer is populating the object, and change tracking is switched on once
 * deserialization completes.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference makes the data contract serializer keep object identity, so the cycle between
    /// this type and its movements serializes without duplicating or looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ConciliacionBanc_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
		#region Primitive Properties

		
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[DataMember]
		public int IdTipo
		{
			get { return _idTipo; }
			set
			{
				// Comparing first keeps the entity from becoming Modified on a no-op assignment:
				// setting IdTipo from 5 to 5 leaves the state unchanged.
				if (_idTipo != value)
				{
					_idTipo = value;
					OnPropertyChanged("IdTipo");
				}
			}
		}
		private int _idTipo;

		
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[DataMember]
		public string NomTipo
		{
			get { return _nomTipo; }
			set
			{
				if (_nomTipo != value)
				{
					_nomTipo = value;
					OnPropertyChanged("NomTipo");
				}
			}
		}
		private string _nomTipo;

		
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        /// No Metadata Documentation available.
        /// </summary>
		[DataMember]
		public Int16 IdEfecto
		{
			get { return _idEfecto; }
			set
			{
				if (_idEfecto != value)
				{
					_idEfecto = value;
					OnPropertyChanged("IdEfecto");
				}
			}
		}
		private Int16 _idEfecto;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
		[DataMember]
		public TrackableCollection<ConciliacionBanc_MovExtracto> ConciliacionBanc_MovExtracto
		{
			get
			{
				// Created lazily, so this getter never returns null and the fixup handler is
				// attached before the first item can be added.
				if (_conciliacionBanc_MovExtracto == null)
				{
					_conciliacionBanc_MovExtracto = new TrackableCollection<ConciliacionBanc_MovExtracto>();
					_conciliacionBanc_MovExtracto.CollectionChanged += FixupConciliacionBanc_MovExtracto;
				}
				return _conciliacionBanc_MovExtracto;
			}
			set
			{
				// The old collection is unsubscribed first so its later changes no longer rewrite
				// back-references to this instance.
				if (!ReferenceEquals(_conciliacionBanc_MovExtracto, value))
				{
					if (_conciliacionBanc_MovExtracto != null)
					{
						_conciliacionBanc_MovExtracto.CollectionChanged -= FixupConciliacionBanc_MovExtracto;
					}
					_conciliacionBanc_MovExtracto = value;
					if (_conciliacionBanc_MovExtracto != null)
					{
						_conciliacionBanc_MovExtracto.CollectionChanged += FixupConciliacionBanc_MovExtracto;
					}
					OnPropertyChanged("ConciliacionBanc_MovExtracto");
				}
			}
		}
		private TrackableCollection<ConciliacionBanc_MovExtracto> _conciliacionBanc_MovExtracto;

        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Implemented explicitly, so callers must use the INotifyPropertyChanged interface to
        /// subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted take precedence: an entity created and then edited stays Added
            // rather than becoming Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
		#region ObjectState
        /// <summary>
        /// Tracking object state
        /// Required property for Self-Tracking POCO classes
        /// </summary>
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			// Created on first access, so the state checks in OnPropertyChanged never see a null
			// tracker.
			get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
			set { _changeTracker = value; }
		}
		private ObjectChangeTracker _changeTracker;
        #endregion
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
			// Once all members are restored, ChangeTrackingEnabled is set so edits after
			// deserialization are recorded.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		private void FixupConciliacionBanc_MovExtracto(object sender, NotifyCollectionChangedEventArgs e)
		{
			// While the serializer fills the collection, the serialized graph already carries both
			// ends of each link, so nothing is rewritten.
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (ConciliacionBanc_MovExtracto item in e.NewItems)
				{
					item.ConciliacionBanc_Tipos = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (ConciliacionBanc_MovExtracto item in e.OldItems)
				{
					// The reference is cleared only if it still points here, so a movement already
					// moved to another type keeps its new one.
					if (ReferenceEquals(item.ConciliacionBanc_Tipos, this))
					{
						item.ConciliacionBanc_Tipos = null;
					}
				}
			}
		}
        #endregion

    }
}
