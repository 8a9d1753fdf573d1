/*
 * Two shapes of one menu row are defined here. VMenuUserSelect is a data-contract entity: each
 * setter compares the new value with the stored one, stores it and calls OnPropertyChanged, which
 * marks the object's ObjectChangeTracker as Modified and raises PropertyChanged to subscribers.
 * Those subscribers are kept in a delegate field that is updated without locks. Deserialization
 * callbacks flip IsDeserializing and enable tracking once all members are read.
 * VMenuUserSelect_NoRef carries the same fields as plain properties, with no serialization
 * attributes, notification or tracking.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    #region VMenuUserSelect
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public partial class VMenuUserSelect : IObjectWithEstate, INotifyPropertyChanged
	{
        #region "UPDATABLE PROPERTIES"
		
		#region IdMenu
		/// <summary>
		/// Backing fields start at their type defaults (0, null or false), so a first assignment of
		/// that same default raises nothing and leaves the tracker state alone.
		/// </summary>
		private int _idMenu;
		/// <summary>
		/// DataContractSerializer assigns DataMember properties through their setters, so these
		/// setters also run while an instance is being deserialized.
		/// </summary>
		[DataMember]
		public int IdMenu
		{
			get
			{
				return _idMenu;
			}
			set
			{
				// The equality guard makes repeated assignments cheap. Setting IdMenu to 5 twice
				// marks the tracker and raises the event only the first time; the second call
				// returns without side effects.
				if (value != _idMenu)
				{
					_idMenu = value;
					OnPropertyChanged("IdMenu");
				}
			}
		}
		#endregion
		
		#region IdUsuario
		private int _idUsuario;
		[DataMember]
		public int IdUsuario
		{
			get
			{
				return _idUsuario;
			}
			set
			{
				if (value != _idUsuario)
				{
					_idUsuario = value;
					OnPropertyChanged("IdUsuario");
				}
			}
		}
		#endregion
		
		#region Orden
		/// <summary>
		/// Lifted != on int? treats null and 3 as different and null and null as equal, so clearing
		/// Orden when it is already null does nothing.
		/// </summary>
		private int? _orden;
		[DataMember]
		public int? Orden
		{
			get
			{
				return _orden;
			}
			set
			{
				if (value != _orden)
				{
					_orden = value;
					OnPropertyChanged("Orden");
				}
			}
		}
		#endregion
		
		#region NumPantalla
		private int? _numPantalla;
		[DataMember]
		public int? NumPantalla
		{
			get
			{
				return _numPantalla;
			}
			set
			{
				if (value != _numPantalla)
				{
					_numPantalla = value;
					OnPropertyChanged("NumPantalla");
				}
			}
		}
		#endregion
		
		#region AyudaTexto
		private string _ayudaTexto;
		[DataMember]
		public string AyudaTexto
		{
			get
			{
				return _ayudaTexto;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string from
				// another source is ignored. Null and the empty string count as different values.
				if (value != _ayudaTexto)
				{
					_ayudaTexto = value;
					OnPropertyChanged("AyudaTexto");
				}
			}
		}
		#endregion
		
		#region EsGrupo
		private bool _esGrupo;
		[DataMember]
		public bool EsGrupo
		{
			get
			{
				return _esGrupo;
			}
			set
			{
				if (value != _esGrupo)
				{
					_esGrupo = value;
					OnPropertyChanged("EsGrupo");
				}
			}
		}
		#endregion
		
		#region IdImageMouseDown
		private int? _idImageMouseDown;
		[DataMember]
		public int? IdImageMouseDown
		{
			get
			{
				return _idImageMouseDown;
			}
			set
			{
				if (value != _idImageMouseDown)
				{
					_idImageMouseDown = value;
					OnPropertyChanged("IdImageMouseDown");
				}
			}
		}
		#endregion
		
		#region IdImageMouseDrag
		private int? _idImageMouseDrag;
		[DataMember]
		public int? IdImageMouseDrag
		{
			get
			{
				return _idImageMouseDrag;
			}
			set
			{
				if (value != _idImageMouseDrag)
				{
					_idImageMouseDrag = value;
					OnPropertyChanged("IdImageMouseDrag");
				}
			}
		}
		#endregion
		
		#region IdImageMouseOver
		private int? _idImageMouseOver;
		[DataMember]
		public int? IdImageMouseOver
		{
			get
			{
				return _idImageMouseOver;
			}
			set
			{
				if (value != _idImageMouseOver)
				{
					_idImageMouseOver = value;
					OnPropertyChanged("IdImageMouseOver");
				}
			}
		}
		#endregion
		
		#region IdImageNormal
		private int? _idImageNormal;
		[DataMember]
		public int? IdImageNormal
		{
			get
			{
				return _idImageNormal;
			}
			set
			{
				if (value != _idImageNormal)
				{
					_idImageNormal = value;
					OnPropertyChanged("IdImageNormal");
				}
			}
		}
		#endregion
		
		#region IdMenuPadre
		private int? _idMenuPadre;
		[DataMember]
		public int? IdMenuPadre
		{
			get
			{
				return _idMenuPadre;
			}
			set
			{
				if (value != _idMenuPadre)
				{
					_idMenuPadre = value;
					OnPropertyChanged("IdMenuPadre");
				}
			}
		}
		#endregion
		
		#region NomForm
		private string _nomForm;
		[DataMember]
		public string NomForm
		{
			get
			{
				return _nomForm;
			}
			set
			{
				if (value != _nomForm)
				{
					_nomForm = value;
					OnPropertyChanged("NomForm");
				}
			}
		}
		#endregion
		
		#region NomMenu
		private string _nomMenu;
		[DataMember]
		public string NomMenu
		{
			get
			{
				return _nomMenu;
			}
			set
			{
				if (value != _nomMenu)
				{
					_nomMenu = value;
					OnPropertyChanged("NomMenu");
				}
			}
		}
		#endregion
		
		#region Opcion
		/// <summary>
		/// Opcion is a nullable short, unlike the int? fields around it; values written here must
		/// fit in 16 bits.
		/// </summary>
		private short? _opcion;
		[DataMember]
		public short? Opcion
		{
			get
			{
				return _opcion;
			}
			set
			{
				if (value != _opcion)
				{
					_opcion = value;
					OnPropertyChanged("Opcion");
				}
			}
		}
		#endregion
		
		#region Ordern1
		private int? _ordern1;
		[DataMember]
		public int? Ordern1
		{
			get
			{
				return _ordern1;
			}
			set
			{
				if (value != _ordern1)
				{
					_ordern1 = value;
					OnPropertyChanged("Ordern1");
				}
			}
		}
		#endregion
		
		#region EsFavorito
		/// <summary>
		/// EsFavorito has three states: true, false and null. Moving from null to false counts as a
		/// change and marks the entity Modified.
		/// </summary>
		private bool? _esFavorito;
		[DataMember]
		public bool? EsFavorito
		{
			get
			{
				return _esFavorito;
			}
			set
			{
				if (value != _esFavorito)
				{
					_esFavorito = value;
					OnPropertyChanged("EsFavorito");
				}
			}
		}
		#endregion
		
		#region IdInterface
		private int? _idInterface;
		[DataMember]
		public int? IdInterface
		{
			get
			{
				return _idInterface;
			}
			set
			{
				if (value != _idInterface)
				{
					_idInterface = value;
					OnPropertyChanged("IdInterface");
				}
			}
		}
		#endregion
		
		#region NomPadre
		private string _nomPadre;
		[DataMember]
		public string NomPadre
		{
			get
			{
				return _nomPadre;
			}
			set
			{
				if (value != _nomPadre)
				{
					_nomPadre = value;
					OnPropertyChanged("NomPadre");
				}
			}
		}
		#endregion
		
        #endregion
		#region PropertyChangedBase
        /// <summary>
        /// Every setter passes its property name explicitly, so the CallerMemberName default is
        /// used only by a caller that omits the argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists. An Added or Deleted entity
            // keeps that state, and any other state becomes Modified. For example, Unchanged
            // becomes Modified after one real change, while Added stays Added.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;

            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot leave a null reference to invoke.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The event is implemented explicitly, so code must subscribe through an
        /// INotifyPropertyChanged reference; both accessors forward to the private lock-free event
        /// below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChangedHandlers += value; }
            remove { PropertyChangedHandlers -= value; }
        }

        /// <summary>
        /// Holds the combined invocation list. It is written only through CompareExchange in the
        /// accessors below, so concurrent add and remove calls do not lose handlers.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        private event PropertyChangedEventHandler PropertyChangedHandlers
        {
            add
            {
                PropertyChangedEventHandler current = _propertyChanged;
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler comparand;
                do
                {
                    original = current;
                    // Delegate.Combine returns a new delegate and leaves the original untouched,
                    // so a failed exchange can simply be retried from the latest value.
                    comparand = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    // If another thread replaced the field after it was read, CompareExchange
                    // returns that newer value. The loop then repeats and combines with it instead
                    // of overwriting it.
                    current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, comparand, original);
                }
                while (current != (object)original);
            }
            remove
            {
                PropertyChangedEventHandler current = _propertyChanged;
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler comparand;
                do
                {
                    original = current;
                    // Removing a handler that was never added returns the list unchanged, so the
                    // exchange succeeds and nothing happens.
                    comparand = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, comparand, original);
                }
                while (current != (object)original);
            }
        }
		#endregion
		#region ChangeTracking

		/// <summary>
		/// Created on first read of ChangeTracker. If null is assigned, the next read creates a
		/// fresh tracker, so the getter never returns null.
		/// </summary>
		private ObjectChangeTracker _changeTracker;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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

		private bool _isDeserializing;

        /// <summary>
        /// Set only by the two serialization callbacks below; derived classes can read it but not
        /// change it.
        /// </summary>
        protected bool IsDeserializing
        {
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
        }

		/// <summary>
		/// The serializer calls this before it assigns any data member of the instance.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
            IsDeserializing = true;
		}

		/// <summary>
		/// The serializer calls this after all members, including ChangeTracker if it was present
		/// in the payload, have been assigned. Tracking is therefore switched on only for the final
		/// deserialized state. If no tracker was serialized, reading ChangeTracker creates one
		/// first.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
		}
		#endregion
	}
	#endregion
	
	#region VMenuUserSelect_NoRef
	/// <summary>
	/// Carries the same fields as VMenuUserSelect but has no DataContract, no change notification
	/// and no tracker. Assigning a value here never changes any entity state.
	/// </summary>
	public class VMenuUserSelect_NoRef
	{
		#region IdMenu
		private int _idMenu;
		public int IdMenu
		{
			get
			{
				return _idMenu;
			}
			set
			{
				// Setters in this class store unconditionally; assigning an equal value is
				// harmless because nothing observes it.
				_idMenu = value;
			}
		}
		#endregion
		
		#region IdUsuario
		private int _idUsuario;
		public int IdUsuario
		{
			get
			{
				return _idUsuario;
			}
			set
			{
				_idUsuario = value;
			}
		}
		#endregion
		
		#region Orden
		private int? _orden;
		public int? Orden
		{
			get
			{
				return _orden;
			}
			set
			{
				_orden = value;
			}
		}
		#endregion
		
		#region NumPantalla
		private int? _numPantalla;
		public int? NumPantalla
		{
			get
			{
				return _numPantalla;
			}
			set
			{
				_numPantalla = value;
			}
		}
		#endregion
		
		#region AyudaTexto
		private string _ayudaTexto;
		public string AyudaTexto
		{
			get
			{
				return _ayudaTexto;
			}
			set
			{
				_ayudaTexto = value;
			}
		}
		#endregion
		
		#region EsGrupo
		private bool _esGrupo;
		public bool EsGrupo
		{
			get
			{
				return _esGrupo;
			}
			set
			{
				_esGrupo = value;
			}
		}
		#endregion
		
		#region IdImageMouseDown
		private int? _idImageMouseDown;
		public int? IdImageMouseDown
		{
			get
			{
				return _idImageMouseDown;
			}
			set
			{
				_idImageMouseDown = value;
			}
		}
		#endregion
		
		#region IdImageMouseDrag
		private int? _idImageMouseDrag;
		public int? IdImageMouseDrag
		{
			get
			{
				return _idImageMouseDrag;
			}
			set
			{
				_idImageMouseDrag = value;
			}
		}
		#endregion
		
		#region IdImageMouseOver
		private int? _idImageMouseOver;
		public int? IdImageMouseOver
		{
			get
			{
				return _idImageMouseOver;
			}
			set
			{
				_idImageMouseOver = value;
			}
		}
		#endregion
		
		#region IdImageNormal
		private int? _idImageNormal;
		public int? IdImageNormal
		{
			get
			{
				return _idImageNormal;
			}
			set
			{
				_idImageNormal = value;
			}
		}
		#endregion
		
		#region IdMenuPadre
		private int? _idMenuPadre;
		public int? IdMenuPadre
		{
			get
			{
				return _idMenuPadre;
			}
			set
			{
				_idMenuPadre = value;
			}
		}
		#endregion
		
		#region NomForm
		private string _nomForm;
		public string NomForm
		{
			get
			{
				return _nomForm;
			}
			set
			{
				_nomForm = value;
			}
		}
		#endregion
		
		#region NomMenu
		private string _nomMenu;
		public string NomMenu
		{
			get
			{
				return _nomMenu;
			}
			set
			{
				_nomMenu = value;
			}
		}
		#endregion
		
		#region Opcion
		private short? _opcion;
		public short? Opcion
		{
			get
			{
				return _opcion;
			}
			set
			{
				_opcion = value;
			}
		}
		#endregion
		
		#region Ordern1
		private int? _ordern1;
		public int? Ordern1
		{
			get
			{
				return _ordern1;
			}
			set
			{
				_ordern1 = value;
			}
		}
		#endregion
		
		#region EsFavorito
		private bool? _esFavorito;
		public bool? EsFavorito
		{
			get
			{
				return _esFavorito;
			}
			set
			{
				_esFavorito = value;
			}
		}
		#endregion
		
		#region IdInterface
		private int? _idInterface;
		public int? IdInterface
		{
			get
			{
				return _idInterface;
			}
			set
			{
				_idInterface = value;
			}
		}
		#endregion
		
		#region NomPadre
		/// <summary>
		/// Like the other string fields in this class, NomPadre accepts null and returns it as
		/// stored.
		/// </summary>
		private string _nomPadre;
		public string NomPadre
		{
			get
			{
				return _nomPadre;
			}
			set
			{
				_nomPadre = value;
			}
		}
		#endregion
		
	}
	#endregion
} // Lansazo.DataAccess
