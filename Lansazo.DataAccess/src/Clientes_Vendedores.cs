/*
 * Holds one client-to-group link with field-level change tracking and keeps its foreign key and
 * parent reference consistent. Setting Clientes points that parent's Clientes_Vendedores back at
 * this object and copies its IdCliente. Setting IdCliente to a different key drops a mismatched
 * parent. Every change marks the tracker Modified unless it is New or Deleted. While
 * deserializing, this link fixup is suspended. Clientes_Vendedores_NoRef carries the same data
 * without notification or tracking.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess {
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;

	[DataContract(IsReference = true)]
	public class Clientes_Vendedores: INotifyPropertyChanged, IObjectWithEstate
    {
		private int _IdCliente;
		private int _IdGrupo;
		private Clientes _Clientes;
		private ObjectChangeTracker _objectChangeTracker; 
		
		#region Simple Properties

        [DataMember]
		public int IdCliente
		{
			get
			{
				return _IdCliente;
			}
			set
			{
				if (value != _IdCliente)
				{
					if (!IsDeserializing)
					{
						// A parent whose key no longer matches is dropped, so the navigation and
						// the key never disagree; this check is skipped while deserializing so
						// restored values are not cleared.
						if (Clientes != null && Clientes.IdCliente != value)
							Clientes = null;
					}

					_IdCliente = value;
					OnPropertyChanged(nameof(IdCliente));
				}
			}
		}

        [DataMember]
		public int IdGrupo
		{
			get
			{
				return _IdGrupo;
			}
			set
			{
				if (value != _IdGrupo)
				{
					_IdGrupo = value;
					OnPropertyChanged(nameof(IdGrupo));
				}
			}
		}

        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return _Clientes;
            }
            set
            {
                if (value != _Clientes)
                {
					// The previous parent is kept so OnClientesChanged can detach it after the
					// field has changed.
					var _Clientes_ = _Clientes;

                    _Clientes = value;
                    
                    OnPropertyChanged(nameof(Clientes));

					OnClientesChanged(_Clientes_);
				}
			}
		}
		
		#endregion

		#region INotifyPropertyChanged Members

		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			// New and Deleted states are left as they are; any other state becomes Modified,
			// including changes that come from link fixup.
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
				// Created on first read, so a get never returns null even after the setter assigns
				// null.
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
		   // Tracking is switched on only once the whole object graph has been restored.
		   ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		#region Parent Properties

        private void OnClientesChanged(Clientes _Clientes_)
        {
            if (IsDeserializing)
                return;

			// The old parent is unlinked only if it still points here. Example: assigning a
			// Clientes whose IdCliente is 7 sets IdCliente to 7; the IdCliente setter then sees a
			// matching key and keeps the parent.
			if (_Clientes_ != null)
			{
				if (_Clientes_.Clientes_Vendedores == this)
					_Clientes_.Clientes_Vendedores = null; 
			}

			if (_Clientes != null)
			{
				_Clientes.Clientes_Vendedores = this;
				IdCliente = _Clientes.IdCliente;
			}
		}
		
		#endregion	

	}
	
	/// <summary>
	/// Plain data shape with no change notification, tracking or link fixup.
	/// </summary>
	public class Clientes_Vendedores_NoRef
    {
		public int IdCliente { get; set; }

		public int IdGrupo { get; set; }
		
		public virtual Clientes_NoRef Clientes { get; set; }

    }
}
