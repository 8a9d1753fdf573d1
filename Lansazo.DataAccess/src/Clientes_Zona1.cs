/*
 * Holds one zone record with field-level change tracking and a child collection of Clientes whose
 * back-references it maintains. Each scalar setter raises a change only when the value differs,
 * and that change marks the tracker Modified unless the state is New or Deleted. The Clientes
 * collection is created on first read and always has ClientesCollectionChanged attached. That
 * handler sets each added client's Clientes_Zona1 to this zone and clears it on removed clients.
 * While deserializing, the handler does nothing. Clientes_Zona1_NoRef carries the same data
 * without notification or tracking.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess {
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;

	[DataContract(IsReference = true)]
	public partial class Clientes_Zona1: INotifyPropertyChanged, IObjectWithEstate
    {
		private int _IdZona1;
		private string _NomZona1;
		private bool _EsActivo;
		private string _Nota;
		private TrackableCollection<Clientes> _Clientes;
		private ObjectChangeTracker _objectChangeTracker; 
		
		#region Simple Properties

        [DataMember]
		public int IdZona1
		{
			get
			{
				return _IdZona1;
			}
			set
			{
				if (value != _IdZona1)
				{
					_IdZona1 = value;
					OnPropertyChanged(nameof(IdZona1));
				}
			}
		}

        [DataMember]
		public string NomZona1
		{
			get
			{
				return _NomZona1;
			}
			set
			{
				if (value != _NomZona1)
				{
					_NomZona1 = value;
					OnPropertyChanged(nameof(NomZona1));
				}
			}
		}

        [DataMember]
		public bool EsActivo
		{
			get
			{
				return _EsActivo;
			}
			set
			{
				if (value != _EsActivo)
				{
					_EsActivo = value;
					OnPropertyChanged(nameof(EsActivo));
				}
			}
		}

        [DataMember]
		public string Nota
		{
			get
			{
				return _Nota;
			}
			set
			{
				if (value != _Nota)
				{
					_Nota = value;
					OnPropertyChanged(nameof(Nota));
				}
			}
		}

        [DataMember]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
				// Created lazily with the handler attached, so any collection returned by this
				// getter reports changes to the fixup.
				if (_Clientes == null)
				{
					_Clientes = new TrackableCollection<Clientes>();
					_Clientes.CollectionChanged += new NotifyCollectionChangedEventHandler(ClientesCollectionChanged);
				}
				
                return _Clientes;
            }
            set
            {
                if (value != _Clientes)
                {
					// The handler is moved from the old collection to the new one, so only the
					// current collection drives fixup. Items already in an assigned collection are
					// not linked, because no change event fires for them.
					if (_Clientes != null)
					{
						// A freshly built delegate still removes the earlier subscription, because
						// delegate equality compares target and method.
						_Clientes.CollectionChanged -= new NotifyCollectionChangedEventHandler(ClientesCollectionChanged);
					}						
                    _Clientes = value;
					if (_Clientes != null)
					{
						_Clientes.CollectionChanged += new NotifyCollectionChangedEventHandler(ClientesCollectionChanged);
					}
                    OnPropertyChanged(nameof(Clientes));
				}
			}
		}
		
		#endregion

		#region INotifyPropertyChanged Members

		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			// New and Deleted states are left as they are; any other state becomes Modified.
			if (ChangeTracker.EntityState != EntityStateLocal.New && ChangeTracker.EntityState != EntityStateLocal.Deleted)
				ChangeTracker.EntityState = EntityStateLocal.Modified;

			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
        private event PropertyChangedEventHandler PropertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
		#endregion	

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Created on first read, so a get never returns null.
				if (_objectChangeTracker == null)
					_objectChangeTracker = new ObjectChangeTracker();
					
				return _objectChangeTracker;
			}
			set
			{
				_objectChangeTracker = value;
			}
		}

		protected bool IsDeserializing{ get;private set;}

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
		   IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
		   IsDeserializing = false;
		   // Tracking is switched on only after deserialization finishes.
		   ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		#region Child Properties

        private void ClientesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization so restored references are not rewritten.
            if (IsDeserializing)
                return;

			if (e.NewItems != null)
			{
				foreach (Clientes newItem in e.NewItems)
				{
					newItem.Clientes_Zona1 = this;
				}
			}

			// A removed client is cleared only if it still points here. Example: if a client has
			// already been added to zone B and is then removed from this zone A, it keeps B.
			if (e.OldItems != null)
			{
				foreach (Clientes oldItem in e.OldItems)
				{
					if (oldItem.Clientes_Zona1 == this)
						oldItem.Clientes_Zona1 = null;
				}
			}
		}
		
		#endregion	

	}
	
	/// <summary>
	/// Plain data shape with no change notification, tracking or link fixup.
	/// </summary>
	public class Clientes_Zona1_NoRef
    {
		public int IdZona1 { get; set; }

		public string NomZona1 { get; set; }

		public bool EsActivo { get; set; }

		public string Nota { get; set; }
		
		public virtual ICollection<Clientes_NoRef> Clientes { get; set; }

    }
}
