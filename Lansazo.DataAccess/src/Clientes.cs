/*
 * Holds serializable properties for a customer record, each stored in a private field. Every
 * setter first compares the new value with the stored one, and only on a difference assigns it and
 * calls OnPropertyChanged, so assigning an equal value raises no notification. The setters for
 * IdLista, IdPais, IdActividad, IdCuentaCree and IdRiesgo also set the matching reference property
 * to null when that object's key no longer agrees, unless IsDeserializing is true. Reference
 * properties are compared by identity, and the old object is handed to a per-property method
 * before the change is announced.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
	public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
	{
		#region Primitive Properties
	
		/// <summary>
		/// The nullable != operator treats null and a value as different, so changing 0 to null
		/// raises a notification, while null to null does not.
		/// </summary>
		[DataMember]
		public System.Nullable<decimal>	CupoCreditoValor
		{
			get
			{
				return cupoCreditoValor;
			}
			set
			{
				if (cupoCreditoValor != value)
				{
					cupoCreditoValor = value;
					OnPropertyChanged("CupoCreditoValor");
				}
			}
		}

		[DataMember]
		public System.Nullable<int>	IdLista
		{
			get
			{
				return idLista;
			}
			set
			{
				if (idLista != value)
				{
					// Set Inventarios_Listas to null when it points at a different key. For
					// example, if it holds IdLista 5 and 7 is assigned, it is cleared; if it
					// already holds 7, it is kept. This runs before idLista changes and is skipped
					// while IsDeserializing is true, so values restored from serialized data are
					// left as they arrive.
					if(!IsDeserializing && Inventarios_Listas != null && (Inventarios_Listas.IdLista != value)) 
					{
						Inventarios_Listas = null;
					}
					idLista = value;
					OnPropertyChanged("IdLista");
				}
			}
		}

		[DataMember]
		public System.Nullable<bool>	ComisionTiene
		{
			get
			{
				return comisionTiene;
			}
			set
			{
				if (comisionTiene != value)
				{
					comisionTiene = value;
					OnPropertyChanged("ComisionTiene");
				}
			}
		}

		[DataMember]
		public bool	EsImptoNal
		{
			get
			{
				return esImptoNal;
			}
			set
			{
				if (esImptoNal != value)
				{
					esImptoNal = value;
					OnPropertyChanged("EsImptoNal");
				}
			}
		}

		[DataMember]
		public bool	EsImptoLoc
		{
			get
			{
				return esImptoLoc;
			}
			set
			{
				if (esImptoLoc != value)
				{
					esImptoLoc = value;
					OnPropertyChanged("EsImptoLoc");
				}
			}
		}

		[DataMember]
		public bool	EsEspecial
		{
			get
			{
				return esEspecial;
			}
			set
			{
				if (esEspecial != value)
				{
					esEspecial = value;
					OnPropertyChanged("EsEspecial");
				}
			}
		}

		[DataMember]
		public bool	EsAutoRetenedor
		{
			get
			{
				return esAutoRetenedor;
			}
			set
			{
				if (esAutoRetenedor != value)
				{
					esAutoRetenedor = value;
					OnPropertyChanged("EsAutoRetenedor");
				}
			}
		}

		[DataMember]
		public System.Nullable<int>	IdPais
		{
			get
			{
				return idPais;
			}
			set
			{
				if (idPais != value)
				{
					// Same rule as IdLista: a Paises object whose IdPais differs from the new
					// value is set to null, except during deserialization.
					if(!IsDeserializing && Paises != null && (Paises.IdPais != value)) 
					{
						Paises = null;
					}
					idPais = value;
					OnPropertyChanged("IdPais");
				}
			}
		}

		/// <summary>
		/// Non-nullable, so an unset value reads as 0 rather than null.
		/// </summary>
		[DataMember]
		public int	IdEstablec
		{
			get
			{
				return idEstablec;
			}
			set
			{
				if (idEstablec != value)
				{
					idEstablec = value;
					OnPropertyChanged("IdEstablec");
				}
			}
		}

		[DataMember]
		public System.Nullable<int>	IdActividad
		{
			get
			{
				return idActividad;
			}
			set
			{
				if (idActividad != value)
				{
					// Empresas_ActividadesEcon is set to null when its IdActividad no longer
					// matches, except during deserialization.
					if(!IsDeserializing && Empresas_ActividadesEcon != null && (Empresas_ActividadesEcon.IdActividad != value)) 
					{
						Empresas_ActividadesEcon = null;
					}
					idActividad = value;
					OnPropertyChanged("IdActividad");
				}
			}
		}

		[DataMember]
		public bool	EsCree
		{
			get
			{
				return esCree;
			}
			set
			{
				if (esCree != value)
				{
					esCree = value;
					OnPropertyChanged("EsCree");
				}
			}
		}

		[DataMember]
		public System.Nullable<int>	IdCuentaCree
		{
			get
			{
				return idCuentaCree;
			}
			set
			{
				if (idCuentaCree != value)
				{
					// The key here is named IdCuentaCree, but it is compared with
					// Cuentas.IdCuenta. A Cuentas object with another IdCuenta is set to null.
					if(!IsDeserializing && Cuentas != null && (Cuentas.IdCuenta != value)) 
					{
						Cuentas = null;
					}
					idCuentaCree = value;
					OnPropertyChanged("IdCuentaCree");
				}
			}
		}

		[DataMember]
		public System.Nullable<int>	IdRiesgo
		{
			get
			{
				return idRiesgo;
			}
			set
			{
				if (idRiesgo != value)
				{
					// IFRS_Riesgos_Deterioro is set to null when its IdRiesgo differs from the new
					// value, except during deserialization.
					if(!IsDeserializing && IFRS_Riesgos_Deterioro != null && (IFRS_Riesgos_Deterioro.IdRiesgo != value)) 
					{
						IFRS_Riesgos_Deterioro = null;
					}
					idRiesgo = value;
					OnPropertyChanged("IdRiesgo");
				}
			}
		}

		/// <summary>
		/// DateTime equality compares ticks only, so a value that differs only in Kind counts as
		/// unchanged and raises no notification.
		/// </summary>
		[DataMember]
		public System.Nullable<System.DateTime>	FechaCreacion
		{
			get
			{
				return fechaCreacion;
			}
			set
			{
				if (fechaCreacion != value)
				{
					fechaCreacion = value;
					OnPropertyChanged("FechaCreacion");
				}
			}
		}

		[DataMember]
		public System.Nullable<System.DateTime>	FechaUltModificacion
		{
			get
			{
				return fechaUltModificacion;
			}
			set
			{
				if (fechaUltModificacion != value)
				{
					fechaUltModificacion = value;
					OnPropertyChanged("FechaUltModificacion");
				}
			}
		}

		/// <summary>
		/// No reference property is cleared here, unlike IdPais or IdRiesgo; only the key and its
		/// notification change.
		/// </summary>
		[DataMember]
		public System.Nullable<int>	IdMetodoMora
		{
			get
			{
				return idMetodoMora;
			}
			set
			{
				if (idMetodoMora != value)
				{
					idMetodoMora = value;
					OnPropertyChanged("IdMetodoMora");
				}
			}
		}

		[DataMember]
		public System.Nullable<decimal>	TasaMoraParteSuperior
		{
			get
			{
				return tasaMoraParteSuperior;
			}
			set
			{
				if (tasaMoraParteSuperior != value)
				{
					tasaMoraParteSuperior = value;
					OnPropertyChanged("TasaMoraParteSuperior");
				}
			}
		}

		[DataMember]
		public System.Nullable<decimal>	TasaMoraParteInferior
		{
			get
			{
				return tasaMoraParteInferior;
			}
			set
			{
				if (tasaMoraParteInferior != value)
				{
					tasaMoraParteInferior = value;
					OnPropertyChanged("TasaMoraParteInferior");
				}
			}
		}

		[DataMember]
		public System.Nullable<System.DateTime>	FechaIngreso
		{
			get
			{
				return fechaIngreso;
			}
			set
			{
				if (fechaIngreso != value)
				{
					fechaIngreso = value;
					OnPropertyChanged("FechaIngreso");
				}
			}
		}

		[DataMember]
		public bool	EsExentoIVA
		{
			get
			{
				return esExentoIVA;
			}
			set
			{
				if (esExentoIVA != value)
				{
					esExentoIVA = value;
					OnPropertyChanged("EsExentoIVA");
				}
			}
		}

		[DataMember]
		public bool	PlazoTiene
		{
			get
			{
				return plazoTiene;
			}
			set
			{
				if (plazoTiene != value)
				{
					plazoTiene = value;
					OnPropertyChanged("PlazoTiene");
				}
			}
		}

		[DataMember]
		public bool	InvCupoTiene
		{
			get
			{
				return invCupoTiene;
			}
			set
			{
				if (invCupoTiene != value)
				{
					invCupoTiene = value;
					OnPropertyChanged("InvCupoTiene");
				}
			}
		}

		#endregion
		/// <summary>
		/// ReferenceEquals means another instance with identical data still counts as a change. The
		/// field is updated before SyncCiudadesId runs, so that method can read the new object from
		/// the field and gets the old one as its argument.
		/// </summary>
		[DataMember]
		public Ciudades Ciudades
		{
			get { return ciudades; }
			set
			{
				if (!ReferenceEquals(ciudades, value))
				{
					var previousValue = ciudades;
					ciudades = value;
					SyncCiudadesId(previousValue);
					OnPropertyChanged("Ciudades");
				}
			}
		}
		/// <summary>
		/// AttachArchivos receives the object being replaced (possibly null), and it runs before
		/// the notification is raised.
		/// </summary>
		[DataMember]
		public Clientes_Archivos Clientes_Archivos
		{
			get { return clientesArchivos; }
			set
			{
				if (!ReferenceEquals(clientesArchivos, value))
				{
					var previousValue = clientesArchivos;
					clientesArchivos = value;
					AttachArchivos(previousValue);
					OnPropertyChanged("Clientes_Archivos");
				}
			}
		}
		/// <summary>
		/// Same identity check and order as Clientes_Archivos: assign, call AttachAgrup1 with the
		/// old value, then notify.
		/// </summary>
		[DataMember]
		public Clientes_Agrup1 Clientes_Agrup1
		{
			get { return clientesAgrup1; }
			set
			{
				if (!ReferenceEquals(clientesAgrup1, value))
				{
					var previousValue = clientesAgrup1;
					clientesAgrup1 = value;
					AttachAgrup1(previousValue);
					OnPropertyChanged("Clientes_Agrup1");
				}
			}
		}
		/// <summary>
		/// AttachAgrup2 gets the replaced object after the field already holds the new one.
		/// </summary>
		[DataMember]
		public Clientes_Agrup2 Clientes_Agrup2
		{
			get { return clientesAgrup2; }
			set
			{
				if (!ReferenceEquals(clientesAgrup2, value))
				{
					var previousValue = clientesAgrup2;
					clientesAgrup2 = value;
					AttachAgrup2(previousValue);
					OnPropertyChanged("Clientes_Agrup2");
				}
			}
		}
		/// <summary>
		/// AttachAgrup3 gets the replaced object after the field already holds the new one.
		/// </summary>
		[DataMember]
		public Clientes_Agrup3 Clientes_Agrup3
		{
			get { return clientesAgrup3; }
			set
			{
				if (!ReferenceEquals(clientesAgrup3, value))
				{
					var previousValue = clientesAgrup3;
					clientesAgrup3 = value;
					AttachAgrup3(previousValue);
					OnPropertyChanged("Clientes_Agrup3");
				}
			}
		}
		/// <summary>
		/// AttachTiposIdent runs between the assignment and the notification, with the previous
		/// object as its argument.
		/// </summary>
		[DataMember]
		public Clientes_TiposIdent Clientes_TiposIdent
		{
			get { return clientesTiposIdent; }
			set
			{
				if (!ReferenceEquals(clientesTiposIdent, value))
				{
					var previousValue = clientesTiposIdent;
					clientesTiposIdent = value;
					AttachTiposIdent(previousValue);
					OnPropertyChanged("Clientes_TiposIdent");
				}
			}
		}
		/// <summary>
		/// SetZona1 is called with the previous zone object only when the reference actually
		/// changes; assigning the same instance again does nothing.
		/// </summary>
		[DataMember]
		public Clientes_Zona1 Clientes_Zona1
		{
			get { return clientesZona1; }
			set
			{
				if (!ReferenceEquals(clientesZona1, value))
				{
					var previousValue = clientesZona1;
					clientesZona1 = value;
					SetZona1(previousValue);
					OnPropertyChanged("Clientes_Zona1");
				}
			}
		}
	}
}
