/*
 * Holds one resource-document send record for a prospect: scalar keys plus three navigation
 * references that are kept in step with each other. Setting a reference runs its Fixup method,
 * which takes this entity out of the old parent's collection, adds it to the new parent's
 * collection and copies the parent's key into the matching foreign-key property. Setting a foreign
 * key to a value that differs from the loaded reference's key drops that reference. Each data
 * setter reports through OnPropertyChanged, which updates the change tracker's state. During
 * data-contract deserialization the IsDeserializing flag turns this syncing off so the incoming
 * graph is left as sent.
 */
namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference = true serializes shared objects once and keeps the cycle formed by the parent
	/// collections pointing back to this entity.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	public class Clientes_Prospectos_DocRecursos : System.ComponentModel.INotifyPropertyChanged, Lansazo.DataAccess.IObjectWithEstate
	{
		private int _idEnvio;
		private int _idProspecto;
		private int _idRecurso;
		private string _descripcion;
		private System.Nullable<int> _idEncab;
		private System.Nullable<int> _numEnvios;
		private Lansazo.DataAccess.Clientes_Prospectos _clientes_Prospectos;
		private Lansazo.DataAccess.Parametros_Recursos _parametros_Recursos;
		private Lansazo.DataAccess.Encabezados _encabezados;
		private ObjectChangeTracker _changeTracker;
		private bool _isDeserializing;

		public Clientes_Prospectos_DocRecursos()
		{
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public int IdEnvio
		{
			get
			{
				return _idEnvio;
			}
			set
			{
				// An unchanged value returns early, so reassigning the same value neither marks
				// the entity Modified nor raises PropertyChanged.
				if (Equals(value, _idEnvio))
				{
					return;
				}
				_idEnvio = value;
				OnPropertyChanged("IdEnvio");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public int IdProspecto
		{
			get
			{
				return _idProspecto;
			}
			set
			{
				if (Equals(value, _idProspecto))
				{
					return;
				}
				// Suppose the loaded Clientes_Prospectos has IdProspecto 5 and the caller sets 7.
				// The reference is set to null first, which detaches this entity from that
				// parent's collection, and then _idProspecto becomes 7.
				if (!IsDeserializing)
				{
					if (Clientes_Prospectos != null && Clientes_Prospectos.IdProspecto != value)
					{
						Clientes_Prospectos = null;
					}
				}
				_idProspecto = value;
				OnPropertyChanged("IdProspecto");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public int IdRecurso
		{
			get
			{
				return _idRecurso;
			}
			set
			{
				if (Equals(value, _idRecurso))
				{
					return;
				}
				// This follows the same rule as IdProspecto: a key that no longer matches the
				// loaded Parametros_Recursos drops that reference.
				if (!IsDeserializing)
				{
					if (Parametros_Recursos != null && Parametros_Recursos.IdRecurso != value)
					{
						Parametros_Recursos = null;
					}
				}
				_idRecurso = value;
				OnPropertyChanged("IdRecurso");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public string Descripcion
		{
			get
			{
				return _descripcion;
			}
			set
			{
				if (Equals(value, _descripcion))
				{
					return;
				}
				_descripcion = value;
				OnPropertyChanged("Descripcion");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public System.Nullable<int> IdEncab
		{
			get
			{
				return _idEncab;
			}
			set
			{
				if (Equals(value, _idEncab))
				{
					return;
				}
				// This key is nullable, and a mismatch with the loaded Encabezados clears that
				// reference the same way.
				if (!IsDeserializing)
				{
					if (Encabezados != null && Encabezados.IdEncab != value)
					{
						Encabezados = null;
					}
				}
				_idEncab = value;
				OnPropertyChanged("IdEncab");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public System.Nullable<int> NumEnvios
		{
			get
			{
				return _numEnvios;
			}
			set
			{
				if (Equals(value, _numEnvios))
				{
					return;
				}
				_numEnvios = value;
				OnPropertyChanged("NumEnvios");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public Lansazo.DataAccess.Clientes_Prospectos Clientes_Prospectos
		{
			get
			{
				return _clientes_Prospectos;
			}
			set
			{
				if (Equals(value, _clientes_Prospectos))
				{
					return;
				}
				// The old value is captured before the field is overwritten so that the fixup can
				// remove this entity from the previous parent.
				Lansazo.DataAccess.Clientes_Prospectos previousValue = _clientes_Prospectos;
				_clientes_Prospectos = value;
				FixupClientes_Prospectos(previousValue);
				OnPropertyChanged("Clientes_Prospectos");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public Lansazo.DataAccess.Parametros_Recursos Parametros_Recursos
		{
			get
			{
				return _parametros_Recursos;
			}
			set
			{
				if (Equals(value, _parametros_Recursos))
				{
					return;
				}
				Lansazo.DataAccess.Parametros_Recursos previousValue = _parametros_Recursos;
				_parametros_Recursos = value;
				FixupParametros_Recursos(previousValue);
				OnPropertyChanged("Parametros_Recursos");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public Lansazo.DataAccess.Encabezados Encabezados
		{
			get
			{
				return _encabezados;
			}
			set
			{
				if (Equals(value, _encabezados))
				{
					return;
				}
				Lansazo.DataAccess.Encabezados previousValue = _encabezados;
				_encabezados = value;
				// skipKeys is false here, so clearing the reference also resets IdEncab to null.
				FixupEncabezados(previousValue, false);
				OnPropertyChanged("Encabezados");
			}
		}
		
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			// Added and Deleted are kept as they are. Any other state, including the default on a
			// tracker created lazily, becomes Modified.
			if (ChangeTracker.State != Lansazo.DataAccess.EntityStateLocal.Added && ChangeTracker.State != Lansazo.DataAccess.EntityStateLocal.Deleted)
			{
				ChangeTracker.State = Lansazo.DataAccess.EntityStateLocal.Modified;
			}
			// The handler is copied to a local before the null check, so an unsubscribe made in
			// between cannot cause a null call.
			System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
			if (handler == null)
			{
				return;
			}
			handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// This is an explicit interface implementation, so subscribers must go through an
		/// INotifyPropertyChanged reference.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				_propertyChanged += value;
			}
			remove
			{
				_propertyChanged -= value;
			}
		}

		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		
		[System.Runtime.Serialization.DataMemberAttribute]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// The tracker is created lazily, so this getter never returns null.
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
		
		protected bool IsDeserializing
		{
			get
			{
				return _isDeserializing;
			}
			
			private set
			{
				_isDeserializing = value;
			}
		}
		
		[System.Runtime.Serialization.OnDeserializingAttribute]
		public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
		{
			IsDeserializing = true;
		}
		
		[System.Runtime.Serialization.OnDeserializedAttribute]
		public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
		{
			IsDeserializing = false;
			// Change tracking is switched on only once the object has been fully deserialized.
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		private void FixupClientes_Prospectos(Lansazo.DataAccess.Clientes_Prospectos previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (previousValue != null)
			{
				// The removal is guarded by Contains, so a parent whose collection no longer holds
				// this entity is left unchanged.
				if (previousValue.Clientes_Prospectos_DocRecursos.Contains(this))
				{
					previousValue.Clientes_Prospectos_DocRecursos.Remove(this);
				}
			}
			if (Clientes_Prospectos != null)
			{
				Clientes_Prospectos.Clientes_Prospectos_DocRecursos.Add(this);
				// The key is copied after the Add. The IdProspecto setter then sees a matching
				// reference and keeps it.
				IdProspecto = Clientes_Prospectos.IdProspecto;
			}
		}
		
		private void FixupParametros_Recursos(Lansazo.DataAccess.Parametros_Recursos previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (previousValue != null)
			{
				if (previousValue.Clientes_Prospectos_DocRecursos.Contains(this))
				{
					previousValue.Clientes_Prospectos_DocRecursos.Remove(this);
				}
			}
			if (Parametros_Recursos != null)
			{
				Parametros_Recursos.Clientes_Prospectos_DocRecursos.Add(this);
				// The key now matches the new Parametros_Recursos, so the IdRecurso setter does
				// not clear it again.
				IdRecurso = Parametros_Recursos.IdRecurso;
			}
		}
		
		/// <summary>
		/// skipKeys only matters when the new reference is null. With true, IdEncab is left as it
		/// was.
		/// </summary>
		private void FixupEncabezados(Lansazo.DataAccess.Encabezados previousValue, System.Boolean skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (previousValue != null)
			{
				if (previousValue.Clientes_Prospectos_DocRecursos.Contains(this))
				{
					previousValue.Clientes_Prospectos_DocRecursos.Remove(this);
				}
			}
			if (Encabezados != null)
			{
				Encabezados.Clientes_Prospectos_DocRecursos.Add(this);
				IdEncab = Encabezados.IdEncab;
			}
			else if (!skipKeys)
			{
				// Only this nullable key is reset when its reference is cleared. IdProspecto and
				// IdRecurso keep their old values when their references become null. Because
				// Encabezados is already null, the IdEncab setter does not recurse back into this
				// method.
				IdEncab = null;
			}
		}
	}
}
