/*
 * Serializable, change-tracked record of control metadata per version, with the same members as
 * VPermisosControlPorVersion_NoRef. Each property setter compares the incoming value with its
 * backing field and, only on a difference, stores it and calls OnPropertyChanged. That call moves
 * the lazily created ChangeTracker to Modified unless it is Added or Deleted, then raises
 * PropertyChanged. The deserialization callbacks bracket a data-contract load: IsDeserializing is
 * true while it runs, and afterwards change tracking is switched on.
 */
namespace Lansazo.DataAccess
{
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.Data.SqlTypes;

	/// <summary>
	/// Metadatos de controles por versión
	/// </summary>
	[DataContract(IsReference = true)]
	public class VPermisosControlPorVersion : IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields for the properties below; their nullability matches the property types,
		/// so the != checks in the setters are lifted nullable comparisons where null equals only
		/// null.
		/// </summary>
		private int? idUsuarioRol;
		private int? idControl;
		private int idControlInt;
		private int idInterface;
		private bool? esActivo;
		private string valorDefault;
		private string listaItems;
		private string titulo;
		private bool? esRequerido;
		private int? idTipoFiltro;
		private int? columnas;
		private int? filas;
		private bool? esActivoDenegar;

		#region Primitive Properties

		/// <summary>
		/// idUsuario
		/// </summary>
		[DataMember]
		public int? IdUsuarioRol
		{
			get { return idUsuarioRol; }
			set
			{
				// Writing the value already held does nothing: no event is raised and the tracker
				// state is untouched. For example, setting 5 over 5 leaves an Unchanged entity
				// Unchanged, while 5 over null or null over 5 counts as a change.
				if(value != idUsuarioRol)
				{
					idUsuarioRol = value;
					OnPropertyChanged("IdUsuarioRol");
				}
			}
		}
	
		/// <summary>
		/// IdControl
		/// </summary>
		[DataMember]
		public int? IdControl
		{
			get { return idControl; }
			set
			{
				if(value != idControl)
				{
					idControl = value;
					OnPropertyChanged("IdControl");
				}
			}
		}
	
		/// <summary>
		/// IdCntrol_int
		/// </summary>
		[DataMember]
		public int IdControlInt
		{
			get { return idControlInt; }
			set
			{
				if(value != idControlInt)
				{
					idControlInt = value;
					OnPropertyChanged("IdControlInt");
				}
			}
		}
	
		/// <summary>
		/// IdInterface
		/// </summary>
		[DataMember]
		public int IdInterface
		{
			get { return idInterface; }
			set
			{
				if(value != idInterface)
				{
					idInterface = value;
					OnPropertyChanged("IdInterface");
				}
			}
		}
	
		/// <summary>
		/// EsActivo
		/// </summary>
		[DataMember]
		public bool? EsActivo
		{
			get { return esActivo; }
			set
			{
				if(value != esActivo)
				{
					esActivo = value;
					OnPropertyChanged("EsActivo");
				}
			}
		}
	
		/// <summary>
		/// ValorDefault
		/// </summary>
		[DataMember]
		public string ValorDefault
		{
			get { return valorDefault; }
			set
			{
				// String != compares contents, not references, so assigning an equal but separate
				// string instance is not treated as a change.
				if(value != valorDefault)
				{
					valorDefault = value;
					OnPropertyChanged("ValorDefault");
				}
			}
		}
	
		/// <summary>
		/// ListaItems
		/// </summary>
		[DataMember]
		public string ListaItems
		{
			get { return listaItems; }
			set
			{
				if(value != listaItems)
				{
					listaItems = value;
					OnPropertyChanged("ListaItems");
				}
			}
		}
	
		/// <summary>
		/// Titulo
		/// </summary>
		[DataMember]
		public string Titulo
		{
			get { return titulo; }
			set
			{
				if(value != titulo)
				{
					titulo = value;
					OnPropertyChanged("Titulo");
				}
			}
		}
	
		/// <summary>
		/// EsRequerido
		/// </summary>
		[DataMember]
		public bool? EsRequerido
		{
			get { return esRequerido; }
			set
			{
				if(value != esRequerido)
				{
					esRequerido = value;
					OnPropertyChanged("EsRequerido");
				}
			}
		}
	
		/// <summary>
		/// IdTipoFiltro
		/// </summary>
		[DataMember]
		public int? IdTipoFiltro
		{
			get { return idTipoFiltro; }
			set
			{
				if(value != idTipoFiltro)
				{
					idTipoFiltro = value;
					OnPropertyChanged("IdTipoFiltro");
				}
			}
		}
	
		/// <summary>
		/// Columnas
		/// </summary>
		[DataMember]
		public int? Columnas
		{
			get { return columnas; }
			set
			{
				if(value != columnas)
				{
					columnas = value;
					OnPropertyChanged("Columnas");
				}
			}
		}
	
		/// <summary>
		/// Filas
		/// </summary>
		[DataMember]
		public int? Filas
		{
			get { return filas; }
			set
			{
				if(value != filas)
				{
					filas = value;
					OnPropertyChanged("Filas");
				}
			}
		}

		/// <summary>
		/// EsActivoDenegar
		/// </summary>
		[DataMember]
		public bool? EsActivoDenegar
		{
			get { return esActivoDenegar; }
			set
			{
				if (value != esActivoDenegar)
				{
					esActivoDenegar = value;
					OnPropertyChanged("EsActivoDenegar");
				}
			}
		}


		#endregion
		#region Extension Methods

		/// <summary>
		/// Raises the PropertyChanged event for the property specified
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Added and Deleted are left as they are; any other state, including Unchanged,
			// becomes Modified on a property write.
			if( ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}
			// Copying the delegate to a local before the null check means a handler removed by
			// another thread between the check and the call cannot cause a null invocation.
			var handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	#endregion
	#region RequiredForChangeTracking

		#region INotifyPropertyChanged
		/// <summary>
		/// Explicit implementation forwarding to the private event, so subscribers attach through
		/// an INotifyPropertyChanged reference; the event is not a DataMember and its handlers are
		/// not serialized.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { PropertyChanged += value; }
			remove { PropertyChanged -= value; }
		}

		private event PropertyChangedEventHandler PropertyChanged;
		#endregion
	
		#region ChangeTrackingConditionalCode

		private ObjectChangeTracker changeTracker;

		/// <summary>
		/// The ObjectChangeTracker for this entity.
		/// </summary>
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			// Created on first read, so OnPropertyChanged and OnDeserializedMethod never see a
			// null tracker; the setter may still assign null, in which case the next read creates
			// a fresh one.
			get
			{
				if(changeTracker == null)
				{
					changeTracker = new ObjectChangeTracker();
				}
				return changeTracker;
			}
			set
			{
				this.changeTracker = value;			
			}
		}
		private bool isDeserializing;
		protected bool IsDeserializing
		{
		  get { return isDeserializing; }
		  private set { isDeserializing = value; }
		}
	
		 #region Deserialization Methods

		/// <summary>
		/// Called by the serializer before any member is read in; pairs with OnDeserializedMethod
		/// to mark the load window.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			 IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			 IsDeserializing = false;
			 // Tracking is enabled only once the object is fully loaded, and goes through the
			 // getter so a tracker exists even if none was serialized.
			 this.ChangeTracker.ChangeTrackingEnabled = true;
		}
		#endregion
	
		#endregion
	#endregion
	}
}
