/*
 * Holds one brand record as a serializable, change-tracked entity: its key, name, type key,
 * optional classification key and the collection of Reparacion_Automotores that belong to it.
 * Setters raise notifications and mark the ChangeTracker Modified through OnPropertyChanged. The
 * collection is created lazily and its CollectionChanged event is routed to
 * FixupReparacion_Automotores. That handler keeps each vehicle's Reparacion_Marcas back-reference
 * on the brand whose collection holds it. The fixup is skipped while deserialization runs, and
 * tracking is switched on when it ends. Reparacion_Marcas_NoRef mirrors the same values as plain
 * properties, with the vehicles held as Reparacion_Automotores_NoRef.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel.Channels;


namespace Lansazo.DataAccess
{
	[DataContract(IsReference=true)]
	public partial class Reparacion_Marcas : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
	{
		private int _IdMarca;
		private string _NomMarca;
		private int _IdTipo;
		private Nullable<int> _IdClasif;
		/// <summary>
		/// Read only through the Reparacion_Automotores property, which attaches the fixup handler
		/// whenever it creates or assigns a collection.
		/// </summary>
		private TrackableCollection<Reparacion_Automotores> _Reparacion_Automotores;
		#region Primitive Properties
		
		[DataMember()]
		public int IdMarca
		{
			get
			{
				return _IdMarca;
			}
			set
			{
				if ((_IdMarca != value))
				{
					_IdMarca = value;
					OnPropertyChanged("IdMarca");
				}
			}
		}
		
		[DataMember()]
		public string NomMarca
		{
			get
			{
				return _NomMarca;
			}
			set
			{
				if ((_NomMarca != value))
				{
					_NomMarca = value;
					OnPropertyChanged("NomMarca");
				}
			}
		}
		
		[DataMember()]
		public int IdTipo
		{
			get
			{
				return _IdTipo;
			}
			set
			{
				if ((_IdTipo != value))
				{
					_IdTipo = value;
					OnPropertyChanged("IdTipo");
				}
			}
		}
		
		[DataMember()]
		public Nullable<int> IdClasif
		{
			get
			{
				return _IdClasif;
			}
			set
			{
				// The nullable comparison treats null and 0 as different values, so changing null
				// to 0 marks the entity Modified.
				if ((_IdClasif != value))
				{
					_IdClasif = value;
					OnPropertyChanged("IdClasif");
				}
			}
		}
#endregion

		#region Navigation Properties
		
		[DataMember()]
		public TrackableCollection<Reparacion_Automotores> Reparacion_Automotores
		{
			get
			{
				// The first read creates an empty collection already wired to the fixup, so
				// vehicles added to it straight away get their back-reference set.
				if (_Reparacion_Automotores == null)
				{
					_Reparacion_Automotores = new TrackableCollection<Reparacion_Automotores>();
					_Reparacion_Automotores.CollectionChanged += FixupReparacion_Automotores;
				}
				return _Reparacion_Automotores;
			}
			set
			{
				// Replacing the collection unhooks the old one first, so its later changes no
				// longer touch vehicles through this brand. Items already in the new collection
				// are not fixed up here, because the handler only sees events raised after it is
				// attached.
				if (!ReferenceEquals(_Reparacion_Automotores, value))
				{
					if (_Reparacion_Automotores != null)
					{
						_Reparacion_Automotores.CollectionChanged -= FixupReparacion_Automotores;
					}
					_Reparacion_Automotores = value;
					if (_Reparacion_Automotores != null)
					{
						_Reparacion_Automotores.CollectionChanged += FixupReparacion_Automotores;
					}
					OnPropertyChanged("Reparacion_Automotores");
				}
			}
		}
		#endregion
		public Reparacion_Marcas()
		{
		}
		
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{			
			// Same rule as the other entities: Added and Deleted stay, any other state becomes
			// Modified.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
               ChangeTracker.State = EntityStateLocal.Modified;
            }
			
			var handler = _propertyChanged;
			if(handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		private ObjectChangeTracker _changeTracker;

		// Common reads and sets the change tracker's state under this name (as Nomina_Bases_PorContrato.cs does).
		[System.ComponentModel.DataAnnotations.Schema.NotMapped] public EntityStateLocal EntityState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{ 
				// Lazy creation means ChangeTracker is never null when OnPropertyChanged or
				// EntityState reads it.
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
		    // Tracking is switched on only after every member, the vehicle collection included,
		    // has been read back.
		    ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		// Navigation Fixup
		private void FixupReparacion_Automotores(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
            // While IsDeserializing is true the handler returns without touching any
            // back-reference.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Each added vehicle is pointed at this brand, replacing whatever brand it named
                // before.
                foreach (Reparacion_Automotores item in e.NewItems)
                {
                    item.Reparacion_Marcas = this;
                }
            }

            if (e.OldItems != null)
            {
                // The reference check protects a newer owner. If a vehicle is added to brand B and
                // then removed from brand A, the removal finds it pointing at B and leaves it
                // alone.
                foreach (Reparacion_Automotores item in e.OldItems)
                {
                    if (ReferenceEquals(item.Reparacion_Marcas, this))
                    {
                        item.Reparacion_Marcas = null;
                    }
                }
            }
		}
	}
    
    
    //Non-Ref Versions
	public class Reparacion_Marcas_NoRef
	{
		#region Primitive Properties	 
				
		/// <summary>
		/// Plain copy with no notification, tracker or fixup; setting a value only stores it.
		/// </summary>
		public int IdMarca{ get; set; }
		   
		public string NomMarca{ get; set; }
		   
		public int IdTipo{ get; set; }
		   
		public Nullable<int> IdClasif{ get; set; }
		   
		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// Not initialized here, so it stays null until something assigns a collection.
		/// </summary>
		public virtual ICollection<Reparacion_Automotores_NoRef> Reparacion_Automotores { get; set; } 
		#endregion
	}
}
