/*
 * Holds one email document resource record that tracks its own edit state and stays linked
 * one-to-one with a Parametros_Recursos, keeping both sides of that link in step. Each setter
 * ignores unchanged values and goes through OnPropertyChanged, which raises the change event and
 * may mark the change tracker Modified. The IsDeserializing flag, set between the two
 * serialization callbacks, stops the setters from rewiring or dropping the link while members are
 * still arriving.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference makes the serializer preserve shared object identity, so the back-reference from
	/// Parametros_Recursos to this entity can be written and read without endless recursion.
	/// </summary>
	[DataContract(IsReference = true)]
	public class Emails_DocRecursos: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
	{
		// Simple scalar or complex properties
		[DataMember]
		public int IdRecurso
		{
            get { return _IdRecurso; }
            set
            {
                if (_IdRecurso != value)
                {
                    if (!IsDeserializing)
                    {
                        // A new key that differs from the linked resource's key drops the link, so
                        // IdRecurso and Parametros_Recursos never name different records.
                        if (Parametros_Recursos != null && Parametros_Recursos.IdRecurso != value)
                        {
                            Parametros_Recursos = null;
                        }
                    }
                    _IdRecurso = value;
                    OnPropertyChanged("IdRecurso");
                }
            }
		}
		private int _IdRecurso;

		[DataMember]
		public int IdCodigo
		{
            get { return _IdCodigo; }
            set
            {
                if (_IdCodigo != value)
                {
                    _IdCodigo = value;
                    OnPropertyChanged("IdCodigo");
                }
            }
		}
		private int _IdCodigo;

		[DataMember]
		public string Descripcion
		{
            get { return _Descripcion; }
            set
            {
                if (_Descripcion != value)
                {
                    _Descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
		}
		private string _Descripcion;

		[DataMember]
		public int IdTipo
		{
            get { return _IdTipo; }
            set
            {
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
		}
		private int _IdTipo;

		[DataMember]
		public bool EsGuardado
		{
            get { return _EsGuardado; }
            set
            {
                if (_EsGuardado != value)
                {
                    _EsGuardado = value;
                    OnPropertyChanged("EsGuardado");
                }
            }
		}
		private bool _EsGuardado;

		// Navigation properties
		[DataMember]
		public Parametros_Recursos Parametros_Recursos
		{
			get { return _Parametros_Recursos; }
			set
			{
				// Comparing by reference means reassigning the same instance does no fixup and
				// raises no event.
				if (!ReferenceEquals(_Parametros_Recursos, value))
				{
					var previousValue = _Parametros_Recursos;
					_Parametros_Recursos = value;
					FixupParametros_Recursos(previousValue);
					OnPropertyChanged("Parametros_Recursos");
				}
			}
		}

		private Parametros_Recursos _Parametros_Recursos;

		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			// Added and Deleted states are kept as they are, and any other state becomes Modified
			// on each real change.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get {
			 // Created on first read, so callers never see a null tracker.
			 if (_changeTracker == null)
                    {
                        _changeTracker = new ObjectChangeTracker();
                    }
            return _changeTracker;
			}
			set
			{
				{
					_changeTracker = value;
				}
			}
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
			IsDeserializing = false;
			// Tracking is switched on only after every member has been set.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		// Attach and detach methods
		private void FixupParametros_Recursos(Parametros_Recursos previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			// The old resource is cleared only if it still points here, so one already relinked
			// elsewhere is left alone.
			if (previousValue != null && ReferenceEquals(previousValue.Emails_DocRecursos, this))
			{
				previousValue.Emails_DocRecursos = null;
			}

			if (Parametros_Recursos != null)
			{
				Parametros_Recursos.Emails_DocRecursos = this;
				// This goes through the IdRecurso setter: with a resource whose IdRecurso is 7,
				// the key becomes 7, and the check in that setter then finds the keys equal, so
				// the link is kept.
				IdRecurso = Parametros_Recursos.IdRecurso;
			}
		}
	}
}
