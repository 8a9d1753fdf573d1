/*
 * Holds the scalar columns of a customer row and the private state that the rest of the class
 * works on. Each column property keeps its value in a private field. Its setter does nothing
 * unless the new value differs; otherwise it stores the value and calls OnPropertyChanged with the
 * property's own name. Some key columns pair with a loaded reference, and their setters first drop
 * that reference when its key no longer matches the new value, except while IsDeserializing is
 * true. Navigation notices take a separate path that only invokes the registered handlers.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// The part of Clientes that no other file holds: the first primitive properties (the list
	/// of Clientes_NoRef), the fields behind the properties of the other Clientes files, and the
	/// change notice of the navigation properties.
	/// </summary>
	public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
	{
		#region Primitive Properties
		/// <summary>
		/// The customer's own key has no paired reference to drop, so changing it only stores the
		/// value and notifies.
		/// </summary>
		[DataMember]
		public int	IdCliente
		{
			get
			{
				return idCliente;
			}
			set
			{
				if (idCliente != value)
				{
					idCliente = value;
					OnPropertyChanged("IdCliente");
				}
			}
		}
		private int idCliente;

		[DataMember]
		public int	IdTipoIdent
		{
			get
			{
				return idTipoIdent;
			}
			set
			{
				if (idTipoIdent != value)
				{
					// While deserializing, the key and the reference are left as received.
					// Otherwise a loaded Clientes_TiposIdent whose IdTipoIdent differs from the
					// new value is dropped before the key is stored. Example: with the field and
					// the reference both at 3, setting 5 clears the reference, stores 5 and
					// notifies, while setting 3 stops at the outer check and changes nothing.
					if(!IsDeserializing && Clientes_TiposIdent != null && (Clientes_TiposIdent.IdTipoIdent != value)) 
					{
						Clientes_TiposIdent = null;
					}
					idTipoIdent = value;
					OnPropertyChanged("IdTipoIdent");
				}
			}
		}
		private int idTipoIdent;

		[DataMember]
		public string	Identificacion
		{
			get
			{
				return identificacion;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises no notice; null and the empty string count as different values
				// here.
				if (identificacion != value)
				{
					identificacion = value;
					OnPropertyChanged("Identificacion");
				}
			}
		}
		private string identificacion;

		[DataMember]
		public string	DVCliente
		{
			get
			{
				return dVCliente;
			}
			set
			{
				if (dVCliente != value)
				{
					dVCliente = value;
					OnPropertyChanged("DVCliente");
				}
			}
		}
		private string dVCliente;

		[DataMember]
		public System.Nullable<int>	IdCiudad
		{
			get
			{
				return idCiudad;
			}
			set
			{
				// This is a lifted comparison: null against null counts as equal and null against
				// a number as different, so changing 7 to null passes this check.
				if (idCiudad != value)
				{
					// Setting the key to null also drops a loaded Ciudades whose IdCiudad holds a
					// number, because a number compared with null is unequal.
					if(!IsDeserializing && Ciudades != null && (Ciudades.IdCiudad != value)) 
					{
						Ciudades = null;
					}
					idCiudad = value;
					OnPropertyChanged("IdCiudad");
				}
			}
		}
		private System.Nullable<int> idCiudad;

		[DataMember]
		public string	CodigoInterno
		{
			get
			{
				return codigoInterno;
			}
			set
			{
				if (codigoInterno != value)
				{
					codigoInterno = value;
					OnPropertyChanged("CodigoInterno");
				}
			}
		}
		private string codigoInterno;

		[DataMember]
		public string	Nombre1
		{
			get
			{
				return nombre1;
			}
			set
			{
				if (nombre1 != value)
				{
					nombre1 = value;
					OnPropertyChanged("Nombre1");
				}
			}
		}
		private string nombre1;

		[DataMember]
		public string	Nombre2
		{
			get
			{
				return nombre2;
			}
			set
			{
				if (nombre2 != value)
				{
					nombre2 = value;
					OnPropertyChanged("Nombre2");
				}
			}
		}
		private string nombre2;

		[DataMember]
		public string	Apellido1
		{
			get
			{
				return apellido1;
			}
			set
			{
				if (apellido1 != value)
				{
					apellido1 = value;
					OnPropertyChanged("Apellido1");
				}
			}
		}
		private string apellido1;

		[DataMember]
		public string	Apellido2
		{
			get
			{
				return apellido2;
			}
			set
			{
				if (apellido2 != value)
				{
					apellido2 = value;
					OnPropertyChanged("Apellido2");
				}
			}
		}
		private string apellido2;

		[DataMember]
		public bool	EsActivo
		{
			get
			{
				return esActivo;
			}
			set
			{
				if (esActivo != value)
				{
					esActivo = value;
					OnPropertyChanged("EsActivo");
				}
			}
		}
		private bool esActivo;

		[DataMember]
		public string	Nota
		{
			get
			{
				return nota;
			}
			set
			{
				if (nota != value)
				{
					nota = value;
					OnPropertyChanged("Nota");
				}
			}
		}
		private string nota;

		[DataMember]
		public System.Nullable<int>	IdTipoRegimen
		{
			get
			{
				return idTipoRegimen;
			}
			set
			{
				if (idTipoRegimen != value)
				{
					if(!IsDeserializing && Clientes_TiposRegimen != null && (Clientes_TiposRegimen.IdTipoRegimen != value)) 
					{
						Clientes_TiposRegimen = null;
					}
					idTipoRegimen = value;
					OnPropertyChanged("IdTipoRegimen");
				}
			}
		}
		private System.Nullable<int> idTipoRegimen;

		/// <summary>
		/// Decimal equality ignores scale, so replacing 0.5 with 0.50 is no change and raises
		/// nothing, while going from null to 0 is a change.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal>	TarifaIca
		{
			get
			{
				return tarifaIca;
			}
			set
			{
				if (tarifaIca != value)
				{
					tarifaIca = value;
					OnPropertyChanged("TarifaIca");
				}
			}
		}
		private System.Nullable<decimal> tarifaIca;

		[DataMember]
		public bool	EsReteICA
		{
			get
			{
				return esReteICA;
			}
			set
			{
				if (esReteICA != value)
				{
					esReteICA = value;
					OnPropertyChanged("EsReteICA");
				}
			}
		}
		private bool esReteICA;

		[DataMember]
		public System.Nullable<int>	IdCliVendedor
		{
			get
			{
				return idCliVendedor;
			}
			set
			{
				if (idCliVendedor != value)
				{
					// The seller key is matched against Clientes2.IdCliente rather than against a
					// column of the same name. A loaded Clientes2 with IdCliente 12 is kept when
					// the new value is 12 and is dropped for any other value, null included.
					if(!IsDeserializing && Clientes2 != null && (Clientes2.IdCliente != value)) 
					{
						Clientes2 = null;
					}
					idCliVendedor = value;
					OnPropertyChanged("IdCliVendedor");
				}
			}
		}
		private System.Nullable<int> idCliVendedor;

		[DataMember]
		public System.Nullable<int>	IdAgrup1
		{
			get
			{
				return idAgrup1;
			}
			set
			{
				if (idAgrup1 != value)
				{
					// Each of the three Agrup keys and the three Zona keys follows the same order:
					// drop a mismatched reference, store the key, then notify.
					if(!IsDeserializing && Clientes_Agrup1 != null && (Clientes_Agrup1.IdAgrup1 != value)) 
					{
						Clientes_Agrup1 = null;
					}
					idAgrup1 = value;
					OnPropertyChanged("IdAgrup1");
				}
			}
		}
		private System.Nullable<int> idAgrup1;

		[DataMember]
		public System.Nullable<int>	IdAgrup2
		{
			get
			{
				return idAgrup2;
			}
			set
			{
				if (idAgrup2 != value)
				{
					if(!IsDeserializing && Clientes_Agrup2 != null && (Clientes_Agrup2.IdAgrup2 != value)) 
					{
						Clientes_Agrup2 = null;
					}
					idAgrup2 = value;
					OnPropertyChanged("IdAgrup2");
				}
			}
		}
		private System.Nullable<int> idAgrup2;

		[DataMember]
		public System.Nullable<int>	IdAgrup3
		{
			get
			{
				return idAgrup3;
			}
			set
			{
				if (idAgrup3 != value)
				{
					if(!IsDeserializing && Clientes_Agrup3 != null && (Clientes_Agrup3.IdAgrup3 != value)) 
					{
						Clientes_Agrup3 = null;
					}
					idAgrup3 = value;
					OnPropertyChanged("IdAgrup3");
				}
			}
		}
		private System.Nullable<int> idAgrup3;

		[DataMember]
		public System.Nullable<int>	IdZona1
		{
			get
			{
				return idZona1;
			}
			set
			{
				if (idZona1 != value)
				{
					if(!IsDeserializing && Clientes_Zona1 != null && (Clientes_Zona1.IdZona1 != value)) 
					{
						Clientes_Zona1 = null;
					}
					idZona1 = value;
					OnPropertyChanged("IdZona1");
				}
			}
		}
		private System.Nullable<int> idZona1;

		[DataMember]
		public System.Nullable<int>	IdZona2
		{
			get
			{
				return idZona2;
			}
			set
			{
				if (idZona2 != value)
				{
					if(!IsDeserializing && Clientes_Zona2 != null && (Clientes_Zona2.IdZona2 != value)) 
					{
						Clientes_Zona2 = null;
					}
					idZona2 = value;
					OnPropertyChanged("IdZona2");
				}
			}
		}
		private System.Nullable<int> idZona2;

		[DataMember]
		public System.Nullable<int>	IdZona3
		{
			get
			{
				return idZona3;
			}
			set
			{
				if (idZona3 != value)
				{
					if(!IsDeserializing && Clientes_Zona3 != null && (Clientes_Zona3.IdZona3 != value)) 
					{
						Clientes_Zona3 = null;
					}
					idZona3 = value;
					OnPropertyChanged("IdZona3");
				}
			}
		}
		private System.Nullable<int> idZona3;

		[DataMember]
		public bool	CupoCreditoTiene
		{
			get
			{
				return cupoCreditoTiene;
			}
			set
			{
				if (cupoCreditoTiene != value)
				{
					cupoCreditoTiene = value;
					OnPropertyChanged("CupoCreditoTiene");
				}
			}
		}
		private bool cupoCreditoTiene;

		[DataMember]
		public System.Nullable<int>	CupoCreditoPlazo
		{
			get
			{
				return cupoCreditoPlazo;
			}
			set
			{
				// The flag CupoCreditoTiene and this term are separate columns, and neither setter
				// reads or changes the other, so a term can stay set while the flag is false.
				if (cupoCreditoPlazo != value)
				{
					cupoCreditoPlazo = value;
					OnPropertyChanged("CupoCreditoPlazo");
				}
			}
		}
		private System.Nullable<int> cupoCreditoPlazo;

		#endregion

		#region Fields of the other parts

		/// <summary>
		/// State kept beside the column properties: single related rows, TrackableCollection lists
		/// of related rows, flags, dates, rates, and the tracker, deserializing flag and handler
		/// list.
		/// </summary>
		private Empresas_ActividadesEcon actividadesEcon;
		private TrackableCollection<Clientes_Bancos_Codigos> bancosCodigos;
		private TrackableCollection<Clientes_Bancos_Codigos> bancosCodigosSecondary;
		private ObjectChangeTracker changeTracker;
		private TrackableCollection<Citas_Clientes> citas;
		private Ciudades ciudades;
		private TrackableCollection<Clientes_Inventarios_Cupos> clientInventoryQuotas;
		private TrackableCollection<Clientes_Tipos> clientTypes;
		private Clientes_Agrup1 clientesAgrup1;
		private Clientes_Agrup2 clientesAgrup2;
		private Clientes_Agrup3 clientesAgrup3;
		private Clientes_Archivos clientesArchivos;
		private Clientes_TiposIdent clientesTiposIdent;
		private Clientes_Zona1 clientesZona1;
		private System.Nullable<bool> comisionTiene;
		private TrackableCollection<Comisiones_Configuracion> comisionesConfiguracion;
		private TrackableCollection<Nomina_Comisiones_Configuracion> commissionConfigurations;
		private TrackableCollection<ConciliacionBanc_Cruces> conciliacionBancCruces;
		private TrackableCollection<ConciliacionBanc_MovExtracto> conciliacionBancMovExtracto;
		private TrackableCollection<Clientes_Contactos> contacts;
		private Cuentas cuentas;
		private System.Nullable<decimal> cupoCreditoValor;
		private TrackableCollection<Clientes> customerSet;
		private TrackableCollection<Clientes_Historia_Clinica_Diagnostico> diagnoses;
		private TrackableCollection<Clientes_DocRecursos> docResources;
		private Clientes_Empleados empleados;
		private TrackableCollection<Clientes_Empleados_Bancos> employeeBanks;
		private TrackableCollection<Clientes_Empleados> employeeSet1;
		private TrackableCollection<Clientes_Empleados> employeeSet2;
		private TrackableCollection<Clientes_Empleados> employeeSet3;
		private TrackableCollection<Clientes_Empleados> employeeSet4;
		private TrackableCollection<Clientes_Empleados> employeeSet5;
		private TrackableCollection<Clientes_Empleados> employeeSet6;
		private TrackableCollection<Clientes_Empleados> employeeSet7;
		private TrackableCollection<Clientes_Empleados> employeeSet8;
		private TrackableCollection<Encabezados_Cont> encabezadosCont;
		private TrackableCollection<Encabezados_Cont> encabezadosContSecond;
		private TrackableCollection<Encabezados_Cont> encabezadosContThird;
		private TrackableCollection<Encabezados> encabezadosGroup2;
		private TrackableCollection<Encabezados> encabezadosGroup3;
		private TrackableCollection<Encabezados> encabezadosGroup4;
		private TrackableCollection<Encabezados> encabezadosGroup5;
		private bool esAutoRetenedor;
		private bool esCree;
		private bool esEspecial;
		private bool esExentoIVA;
		private bool esImptoLoc;
		private bool esImptoNal;
		private Clientes_Especial especial;
		private System.Nullable<System.DateTime> fechaCreacion;
		private System.Nullable<System.DateTime> fechaIngreso;
		private System.Nullable<System.DateTime> fechaUltModificacion;
		private System.Nullable<int> idActividad;
		private System.Nullable<int> idCuentaCree;
		private int idEstablec;
		private System.Nullable<int> idLista;
		private System.Nullable<int> idMetodoMora;
		private System.Nullable<int> idPais;
		private System.Nullable<int> idRiesgo;
		private Clientes_InfoComercial infoComercial;
		private bool invCupoTiene;
		private TrackableCollection<Inventarios_ActivosFijos> inventariosActivosFijos;
		private TrackableCollection<Inventarios_Bodegas> inventariosBodegas;
		private TrackableCollection<Inventarios_Lotes> inventariosLotes;
		private bool isDeserializing;
		private Inventarios_Listas listas;
		private TrackableCollection<Nomina_Contratos> nominaContratos;
		private TrackableCollection<Nomina_Retefuente> nominaRetefuente;
		private Paises paises;
		private TrackableCollection<Encabezados_PagoDet_FormasPago> paymentMethods;
		private TrackableCollection<Nomina_Movimientos> payrollMovements;
		private TrackableCollection<Nomina_Notas> payrollNotes;
		private TrackableCollection<PH_Conjuntos> phConjuntos;
		private TrackableCollection<PH_Inmuebles_Propietarios> phOwners;
		private TrackableCollection<PH_Inmuebles> phProperties;
		private bool plazoTiene;
		/// <summary>
		/// Holds the listeners that OnNavigationPropertyChanged calls; when it is null none are
		/// registered and a navigation notice is skipped.
		/// </summary>
		private PropertyChangedEventHandler propertyChangedHandler;
		private TrackableCollection<Clientes_Prospectos_Seguim> prospectFollowUps;
		private TrackableCollection<Clientes_Prospectos> prospectSet1;
		private TrackableCollection<Clientes_Prospectos> prospectSet2;
		private TrackableCollection<Clientes_Prospectos> prospects;
		private TrackableCollection<PH_Inmuebles> quaternaryPhProperties;
		private TrackableCollection<Rips_Encabezados> quaternaryRipsHeaders;
		private TrackableCollection<PH_Inmuebles> quinaryPhProperties;
		private Clientes relatedClient;
		private TrackableCollection<Reparacion_Automotores> reparacionAutomotores;
		private IFRS_Riesgos_Deterioro riesgosDeterioro;
		private TrackableCollection<Rips_Encabezados> ripsEncabezados;
		private TrackableCollection<Rips_Encabezados> ripsEncabezadosSecond;
		private TrackableCollection<Rips_Encabezados> ripsEncabezadosThird;
		private TrackableCollection<PH_Inmuebles> secondaryPhProperties;
		private TrackableCollection<Rips_Encabezados> secondaryRipsHeaders;
		private TrackableCollection<Tickets> secondaryTickets;
		private System.Nullable<decimal> tasaMoraParteInferior;
		private System.Nullable<decimal> tasaMoraParteSuperior;
		private TrackableCollection<PH_Inmuebles> tertiaryPhProperties;
		private TrackableCollection<Rips_Encabezados> tertiaryRipsHeaders;
		private TrackableCollection<Tickets> tickets;
		private TrackableCollection<Tickets_Seguim> ticketsSeguim;
		private Clientes_TiposRegimen tiposRegimen;
		private TrackableCollection<Usuarios> usuarios;
		private Clientes_Vendedores vendedores;
		private Clientes_Zona2 zona2;
		private Clientes_Zona3 zona3;

		#endregion

		#region Navigation change

		/// <summary>
		/// A navigation change is raised to the listeners but does not mark the customer Modified:
		/// the keys that go with it do that.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			// Reading the field once into a local means the null check and the invocation use the
			// same delegate, even if a listener is removed in between.
			var propertyChanged = propertyChangedHandler;
			if (propertyChanged != null)
			{
				// The sender is the customer itself and the arguments carry only the name, so
				// listeners must read the new value back from the property.
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The same notice, under the name Clientes.Navigation.EncabezadosContRips.cs calls.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			// Adds nothing of its own, so an override of OnNavigationPropertyChanged changes this
			// path too.
			OnNavigationPropertyChanged(propertyName);
		}

		/// <summary>
		/// IsDeserializing, under the names the collection handlers of Clientes.Fixup.EncabezadosContRips.cs and
		/// Clientes.Fixup.NominaPHInmuebles.cs read: while deserializing, the serialized links are kept as received.
		/// </summary>
		private bool SkipCollectionFixup { get { return IsDeserializing; } }

		/// <summary>
		/// Another name for IsDeserializing that is true exactly when that flag is; it keeps no
		/// state of its own.
		/// </summary>
		private bool Inicializando { get { return IsDeserializing; } }

		#endregion
	}
}
