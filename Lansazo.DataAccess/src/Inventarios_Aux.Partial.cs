/*
 * Makes an inventory-auxiliary record a self-tracking entity. Each data-property setter that
 * changes its value raises PropertyChanged and, through OnPropertyChanged, marks ChangeTracker as
 * Modified unless the entity is Added or Deleted. IdInventario and the Inventarios navigation are
 * kept in step: assigning Inventarios runs FixupInventarios, which clears the old parent's
 * Inventarios_Aux pointer, links the new parent and copies its IdInventario. Setting IdInventario
 * to a key that differs from the linked parent's drops the link. While data-contract
 * deserialization runs, IsDeserializing suppresses both fixups so members can arrive in any order;
 * OnDeserializedMethod then clears the flag and turns change tracking on.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference = true keeps object identity during serialization, so the two-way
	/// Inventarios/Inventarios_Aux references are written as references instead of nesting without
	/// end.
	/// </summary>
	[DataContract(IsReference = true)]
	public class Inventarios_Aux
		: IObjectWithEstate, INotifyPropertyChanged
	{
		private int _IdInventario;
		private string _Tipo_Medicamento;

		private string _Nombre_Generico;

		private string _Forma_Farmaceutica;

		private string _Concentracion_Medicamento;

		private short? _VerEnLista;

		private string _Posologia1;

		private string _Posologia2;

		private string _Posologia3;

		private string _Posologia4;

		private short? _IdClasifPizza;

		private short? _xxTieneSubProd;

		private short? _xxPerteneceProd;

		private int? _xxClasificacionCosto;

		private string _xxIdImpInventario;

		private decimal? _ValorUtilidadEst;

		private short? _xxSenFactDebUtilidad;

		private short? _xxSenConsignacion;

		private int? _xxTipoIVA;

		private short? _xxOcultarAlImprimir;

		private Inventarios _Inventarios;

		[DataMember]
		public int IdInventario
		{
			get { return _IdInventario; }
			set
			{
				// Example: linked to a parent whose IdInventario is 5, setting 7 nulls
				// Inventarios, which in turn clears that parent's pointer to this record. Setting
				// 5 keeps the link.
				if (_IdInventario != value)
				{
					// During deserialization the navigation may already be set from the stream
					// before the key arrives, so the link is left alone here.
					if (!IsDeserializing)
					{
						if (Inventarios != null && Inventarios.IdInventario != value)
						{
							Inventarios = null;
						}
					}
					_IdInventario = value;
					OnPropertyChanged("IdInventario");
				}
			}
		}

		[DataMember]
		public string Tipo_Medicamento
		{
			get { return _Tipo_Medicamento; }
			set
			{
				if (_Tipo_Medicamento != value)
				{
					_Tipo_Medicamento = value;
					OnPropertyChanged("Tipo_Medicamento");
				}
			}
		}

		[DataMember]
		public string Nombre_Generico
		{
			get { return _Nombre_Generico; }
			set
			{
				if (_Nombre_Generico != value)
				{
					_Nombre_Generico = value;
					OnPropertyChanged("Nombre_Generico");
				}
			}
		}

		[DataMember]
		public string Forma_Farmaceutica
		{
			get { return _Forma_Farmaceutica; }
			set
			{
				if (_Forma_Farmaceutica != value)
				{
					_Forma_Farmaceutica = value;
					OnPropertyChanged("Forma_Farmaceutica");
				}
			}
		}

		[DataMember]
		public string Concentracion_Medicamento
		{
			get { return _Concentracion_Medicamento; }
			set
			{
				if (_Concentracion_Medicamento != value)
				{
					_Concentracion_Medicamento = value;
					OnPropertyChanged("Concentracion_Medicamento");
				}
			}
		}

		[DataMember]
		public short? VerEnLista
		{
			get { return _VerEnLista; }
			set
			{
				if (_VerEnLista != value)
				{
					_VerEnLista = value;
					OnPropertyChanged("VerEnLista");
				}
			}
		}

		[DataMember]
		public string Posologia1
		{
			get { return _Posologia1; }
			set
			{
				if (_Posologia1 != value)
				{
					_Posologia1 = value;
					OnPropertyChanged("Posologia1");
				}
			}
		}

		[DataMember]
		public string Posologia2
		{
			get { return _Posologia2; }
			set
			{
				if (_Posologia2 != value)
				{
					_Posologia2 = value;
					OnPropertyChanged("Posologia2");
				}
			}
		}

		[DataMember]
		public string Posologia3
		{
			get { return _Posologia3; }
			set
			{
				if (_Posologia3 != value)
				{
					_Posologia3 = value;
					OnPropertyChanged("Posologia3");
				}
			}
		}

		[DataMember]
		public string Posologia4
		{
			get { return _Posologia4; }
			set
			{
				if (_Posologia4 != value)
				{
					_Posologia4 = value;
					OnPropertyChanged("Posologia4");
				}
			}
		}

		[DataMember]
		public short? IdClasifPizza
		{
			get { return _IdClasifPizza; }
			set
			{
				if (_IdClasifPizza != value)
				{
					_IdClasifPizza = value;
					OnPropertyChanged("IdClasifPizza");
				}
			}
		}

		[DataMember]
		public short? xxTieneSubProd
		{
			get { return _xxTieneSubProd; }
			set
			{
				if (_xxTieneSubProd != value)
				{
					_xxTieneSubProd = value;
					OnPropertyChanged("xxTieneSubProd");
				}
			}
		}

		[DataMember]
		public short? xxPerteneceProd
		{
			get { return _xxPerteneceProd; }
			set
			{
				if (_xxPerteneceProd != value)
				{
					_xxPerteneceProd = value;
					OnPropertyChanged("xxPerteneceProd");
				}
			}
		}

		[DataMember]
		public int? xxClasificacionCosto
		{
			get { return _xxClasificacionCosto; }
			set
			{
				if (_xxClasificacionCosto != value)
				{
					_xxClasificacionCosto = value;
					OnPropertyChanged("xxClasificacionCosto");
				}
			}
		}

		[DataMember]
		public string xxIdImpInventario
		{
			get { return _xxIdImpInventario; }
			set
			{
				if (_xxIdImpInventario != value)
				{
					_xxIdImpInventario = value;
					OnPropertyChanged("xxIdImpInventario");
				}
			}
		}

		[DataMember]
		public decimal? ValorUtilidadEst
		{
			get { return _ValorUtilidadEst; }
			set
			{
				if (_ValorUtilidadEst != value)
				{
					_ValorUtilidadEst = value;
					OnPropertyChanged("ValorUtilidadEst");
				}
			}
		}

		[DataMember]
		public short? xxSenFactDebUtilidad
		{
			get { return _xxSenFactDebUtilidad; }
			set
			{
				if (_xxSenFactDebUtilidad != value)
				{
					_xxSenFactDebUtilidad = value;
					OnPropertyChanged("xxSenFactDebUtilidad");
				}
			}
		}

		[DataMember]
		public short? xxSenConsignacion
		{
			get { return _xxSenConsignacion; }
			set
			{
				if (_xxSenConsignacion != value)
				{
					_xxSenConsignacion = value;
					OnPropertyChanged("xxSenConsignacion");
				}
			}
		}

		[DataMember]
		public int? xxTipoIVA
		{
			get { return _xxTipoIVA; }
			set
			{
				if (_xxTipoIVA != value)
				{
					_xxTipoIVA = value;
					OnPropertyChanged("xxTipoIVA");
				}
			}
		}

		[DataMember]
		public short? xxOcultarAlImprimir
		{
			get { return _xxOcultarAlImprimir; }
			set
			{
				if (_xxOcultarAlImprimir != value)
				{
					_xxOcultarAlImprimir = value;
					OnPropertyChanged("xxOcultarAlImprimir");
				}
			}
		}

		[DataMember]
		public Inventarios Inventarios
		{
			get { return _Inventarios; }
			set
			{
				// Uses a reference comparison, so re-assigning the same instance does nothing, not
				// even a notification.
				if (!ReferenceEquals(_Inventarios, value))
				{
					var previousValue = _Inventarios;
					_Inventarios = value;
					// The field is updated first, so the fixup reads the new parent through the
					// Inventarios property and gets the old one as its argument.
					FixupInventarios(previousValue);
					OnPropertyChanged("Inventarios");
				}
			}
		}

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Every caller in this class passes the name explicitly, so the CallerMemberName default
		/// is not relied on.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			// Added and Deleted are left as they are, because an unsaved insert or a pending
			// delete must not turn into an update. Any other state, such as Unchanged, becomes
			// Modified.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
			{
				ChangeTracker.State = EntityStateLocal.Modified;
			}

			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private event PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// This is implemented explicitly, so subscribers have to go through an
		/// INotifyPropertyChanged reference.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		#endregion INotifyPropertyChanged Members

		private ObjectChangeTracker _changeTracker;

		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// The tracker is created lazily, so the getter never returns null even after null
				// has been assigned.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
				}
				return _changeTracker;
			}
			set { _changeTracker = value; }
		}

		private bool _isDeserializing;

		protected bool IsDeserializing
		{
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}

		/// <summary>
		/// The serializer calls this before it reads any member, which switches the fixups off for
		/// the whole read.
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
			// Tracking is enabled only once every member has been restored, so the assignments
			// made by deserialization are not what turns it on.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		private void FixupInventarios(Inventarios previousValue)
		{
			// Skipping here keeps both the navigation and the key exactly as they were read from
			// the stream.
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null)
			{
				// The old parent is only unlinked if it still points at this record, so a parent
				// that is already attached to a different record keeps that link.
				if (ReferenceEquals(previousValue.Inventarios_Aux, this))
				{
					previousValue.Inventarios_Aux = null;
				}
			}

			if (Inventarios != null)
			{
				Inventarios.Inventarios_Aux = this;
				// Copying the key cannot drop the new link: the IdInventario setter compares
				// against this same parent's key, so the values match.
				IdInventario = Inventarios.IdInventario;
			}
		}
	}
}
