/*
 * Adds data-contract properties to the Inventarios entity. Each setter returns early when the
 * value is unchanged, otherwise stores it in its backing field and then calls OnPropertyChanged
 * with the property name. Key properties that pair with a navigation object (IdUnidad1,
 * IdProdAgrup1, IdProdAgrup2, IdUnidadCupo, FeIdUNSPSC) set that navigation to null when its key
 * no longer matches the new value, unless IsDeserializing is set. Navigation properties keep the
 * previous object, store the new one, pass the old one to a Fixup method, and only then raise the
 * notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	public partial class Inventarios : IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// Key for Inventarios_Unidades. For example, with idUnidad1 = 5 and a loaded
		/// Inventarios_Unidades whose IdUnidad is 5, setting 7 clears the navigation and stores 7.
		/// Setting 5 again returns before anything happens. Setting null clears it too, because
		/// lifted != on int? treats null versus 5 as different.
		/// </summary>
		[DataMember]
		public int? IdUnidad1
		{
			get
			{
				return this.idUnidad1;
			}
			set
			{
				// object.Equals boxes both nullables, so null compared with null counts as equal
				// and repeated null assignments raise no notification.
				if (object.Equals(value, this.idUnidad1))
				{
					return;
				}
				// While IsDeserializing is true the navigation is left as is, so a key and
				// reference being restored are not compared against each other partway through.
				if (!this.IsDeserializing)
				{
					if (this.Inventarios_Unidades != null && value != this.Inventarios_Unidades.IdUnidad)
					{
						this.Inventarios_Unidades = null;
					}
				}
				// The field is written before the notification so that handlers reading IdUnidad1
				// see the new value.
				this.idUnidad1 = value;
				this.OnPropertyChanged("IdUnidad1");
			}
		}

		[DataMember]
		public bool? EsKitConSerial
		{
			get
			{
				return this.esKitConSerial;
			}
			set
			{
				if (object.Equals(value, this.esKitConSerial))
				{
					return;
				}
				this.esKitConSerial = value;
				this.OnPropertyChanged("EsKitConSerial");
			}
		}

		/// <summary>
		/// Nullable timestamps are stored exactly as given; neither setter fills or checks them
		/// against each other.
		/// </summary>
		[DataMember]
		public DateTime? FechaCreacion
		{
			get
			{
				return this.fechaCreacion;
			}
			set
			{
				if (object.Equals(value, this.fechaCreacion))
				{
					return;
				}
				this.fechaCreacion = value;
				this.OnPropertyChanged("FechaCreacion");
			}
		}

		[DataMember]
		public DateTime? FechaUltModificacion
		{
			get
			{
				return this.fechaUltModificacion;
			}
			set
			{
				if (object.Equals(value, this.fechaUltModificacion))
				{
					return;
				}
				this.fechaUltModificacion = value;
				this.OnPropertyChanged("FechaUltModificacion");
			}
		}

		[DataMember]
		public decimal? FactorEscala
		{
			get
			{
				return this.factorEscala;
			}
			set
			{
				if (object.Equals(value, this.factorEscala))
				{
					return;
				}
				this.factorEscala = value;
				this.OnPropertyChanged("FactorEscala");
			}
		}

		[DataMember]
		public decimal? FactorEscala1
		{
			get
			{
				return this.factorEscala1;
			}
			set
			{
				if (object.Equals(value, this.factorEscala1))
				{
					return;
				}
				this.factorEscala1 = value;
				this.OnPropertyChanged("FactorEscala1");
			}
		}

		[DataMember]
		public int? IdProdAgrup1
		{
			get
			{
				return this.idProdAgrup1;
			}
			set
			{
				if (object.Equals(value, this.idProdAgrup1))
				{
					return;
				}
				// Same rule for Produccion_Agrup1: a loaded agrupation whose IdAgrup1 differs from
				// the new key is dropped before the key is stored.
				if (!this.IsDeserializing)
				{
					if (this.Produccion_Agrup1 != null && value != this.Produccion_Agrup1.IdAgrup1)
					{
						this.Produccion_Agrup1 = null;
					}
				}
				this.idProdAgrup1 = value;
				this.OnPropertyChanged("IdProdAgrup1");
			}
		}

		[DataMember]
		public int? IdProdAgrup2
		{
			get
			{
				return this.idProdAgrup2;
			}
			set
			{
				if (object.Equals(value, this.idProdAgrup2))
				{
					return;
				}
				// Same rule for Produccion_Agrup2, compared through IdAgrup2.
				if (!this.IsDeserializing)
				{
					if (this.Produccion_Agrup2 != null && value != this.Produccion_Agrup2.IdAgrup2)
					{
						this.Produccion_Agrup2 = null;
					}
				}
				this.idProdAgrup2 = value;
				this.OnPropertyChanged("IdProdAgrup2");
			}
		}

		[DataMember]
		public bool EsNoBalanza
		{
			get
			{
				return this.esNoBalanza;
			}
			set
			{
				// Non-nullable bools compare with == directly, so only a real true/false flip
				// notifies.
				if (this.esNoBalanza == value)
				{
					return;
				}
				this.esNoBalanza = value;
				this.OnPropertyChanged("EsNoBalanza");
			}
		}

		[DataMember]
		public bool EsControlado
		{
			get
			{
				return this.esControlado;
			}
			set
			{
				if (this.esControlado == value)
				{
					return;
				}
				this.esControlado = value;
				this.OnPropertyChanged("EsControlado");
			}
		}

		[DataMember]
		public int? IdUnidadCupo
		{
			get
			{
				return this.idUnidadCupo;
			}
			set
			{
				if (object.Equals(value, this.idUnidadCupo))
				{
					return;
				}
				// IdUnidadCupo pairs with the second unit navigation, Inventarios_Unidades2, not
				// the one used by IdUnidad1. Changing one key never clears the other reference.
				if (!this.IsDeserializing)
				{
					if (this.Inventarios_Unidades2 != null && value != this.Inventarios_Unidades2.IdUnidad)
					{
						this.Inventarios_Unidades2 = null;
					}
				}
				this.idUnidadCupo = value;
				this.OnPropertyChanged("IdUnidadCupo");
			}
		}

		[DataMember]
		public decimal? CantidadCupo
		{
			get
			{
				return this.cantidadCupo;
			}
			set
			{
				// Decimal equality is by value, so 2.50m replacing 2.5m counts as unchanged. The
				// stored scale stays 2.5m and no notification is raised.
				if (object.Equals(value, this.cantidadCupo))
				{
					return;
				}
				this.cantidadCupo = value;
				this.OnPropertyChanged("CantidadCupo");
			}
		}

		[DataMember]
		public decimal? CantDim1
		{
			get
			{
				return this.cantDim1;
			}
			set
			{
				if (object.Equals(value, this.cantDim1))
				{
					return;
				}
				this.cantDim1 = value;
				this.OnPropertyChanged("CantDim1");
			}
		}

		[DataMember]
		public decimal? CantDim2
		{
			get
			{
				return this.cantDim2;
			}
			set
			{
				if (object.Equals(value, this.cantDim2))
				{
					return;
				}
				this.cantDim2 = value;
				this.OnPropertyChanged("CantDim2");
			}
		}

		[DataMember]
		public decimal? CantDim3
		{
			get
			{
				return this.cantDim3;
			}
			set
			{
				if (object.Equals(value, this.cantDim3))
				{
					return;
				}
				this.cantDim3 = value;
				this.OnPropertyChanged("CantDim3");
			}
		}

		[DataMember]
		public bool EsPuntosAcumulados
		{
			get
			{
				return this.esPuntosAcumulados;
			}
			set
			{
				if (this.esPuntosAcumulados == value)
				{
					return;
				}
				this.esPuntosAcumulados = value;
				this.OnPropertyChanged("EsPuntosAcumulados");
			}
		}

		[DataMember]
		public decimal? PuntosAcumuladosValor
		{
			get
			{
				return this.puntosAcumuladosValor;
			}
			set
			{
				if (object.Equals(value, this.puntosAcumuladosValor))
				{
					return;
				}
				this.puntosAcumuladosValor = value;
				this.OnPropertyChanged("PuntosAcumuladosValor");
			}
		}

		[DataMember]
		public decimal? PuntosAcumuladosPuntos
		{
			get
			{
				return this.puntosAcumuladosPuntos;
			}
			set
			{
				if (object.Equals(value, this.puntosAcumuladosPuntos))
				{
					return;
				}
				this.puntosAcumuladosPuntos = value;
				this.OnPropertyChanged("PuntosAcumuladosPuntos");
			}
		}

		[DataMember]
		public bool EsPuntosRedimir
		{
			get
			{
				return this.esPuntosRedimir;
			}
			set
			{
				if (this.esPuntosRedimir == value)
				{
					return;
				}
				this.esPuntosRedimir = value;
				this.OnPropertyChanged("EsPuntosRedimir");
			}
		}

		[DataMember]
		public decimal? PuntosRedimir
		{
			get
			{
				return this.puntosRedimir;
			}
			set
			{
				if (object.Equals(value, this.puntosRedimir))
				{
					return;
				}
				this.puntosRedimir = value;
				this.OnPropertyChanged("PuntosRedimir");
			}
		}

		[DataMember]
		public decimal? CantDim4
		{
			get
			{
				return this.cantDim4;
			}
			set
			{
				if (object.Equals(value, this.cantDim4))
				{
					return;
				}
				this.cantDim4 = value;
				this.OnPropertyChanged("CantDim4");
			}
		}

		/// <summary>
		/// Despite the Es prefix this is a short. Any value is accepted with no range check, and
		/// only a different number triggers a notification.
		/// </summary>
		[DataMember]
		public short EsFactorMovSubProductos
		{
			get
			{
				return this.esFactorMovSubProductos;
			}
			set
			{
				if (this.esFactorMovSubProductos == value)
				{
					return;
				}
				this.esFactorMovSubProductos = value;
				this.OnPropertyChanged("EsFactorMovSubProductos");
			}
		}

		[DataMember]
		public int? FeIdUNSPSC
		{
			get
			{
				return this.feIdUNSPSC;
			}
			set
			{
				if (object.Equals(value, this.feIdUNSPSC))
				{
					return;
				}
				if (!this.IsDeserializing)
				{
					// The UNSPSC classification reference is cleared when its IdUNSPSC no longer
					// equals the new FeIdUNSPSC. Setting the reference through its own property
					// (below) does not update this key here.
					if (this.FacturacionElectronica_ClasificacionUNSPSC != null && value != this.FacturacionElectronica_ClasificacionUNSPSC.IdUNSPSC)
					{
						this.FacturacionElectronica_ClasificacionUNSPSC = null;
					}
				}
				this.feIdUNSPSC = value;
				this.OnPropertyChanged("FeIdUNSPSC");
			}
		}

		/// <summary>
		/// Value comparison with == follows decimal semantics: 19.0m and 19.00m are equal, so the
		/// setter returns without storing the new scale.
		/// </summary>
		[DataMember]
		public decimal ImptoSaludableValor
		{
			get
			{
				return this.imptoSaludableValor;
			}
			set
			{
				if (this.imptoSaludableValor == value)
				{
					return;
				}
				this.imptoSaludableValor = value;
				this.OnPropertyChanged("ImptoSaludableValor");
			}
		}

		/// <summary>
		/// Stored as a plain short with no validation; the meaning of each number is not
		/// established here.
		/// </summary>
		[DataMember]
		public short ImptoSaludableTipo
		{
			get
			{
				return this.imptoSaludableTipo;
			}
			set
			{
				if (this.imptoSaludableTipo == value)
				{
					return;
				}
				this.imptoSaludableTipo = value;
				this.OnPropertyChanged("ImptoSaludableTipo");
			}
		}

		[DataMember]
		public bool ImptoSaludableEs
		{
			get
			{
				return this.imptoSaludableEs;
			}
			set
			{
				if (this.imptoSaludableEs == value)
				{
					return;
				}
				this.imptoSaludableEs = value;
				this.OnPropertyChanged("ImptoSaludableEs");
			}
		}

		/// <summary>
		/// Total and part are independent fields; neither setter recomputes or checks the other.
		/// </summary>
		[DataMember]
		public decimal ImptoSaludableTotal
		{
			get
			{
				return this.imptoSaludableTotal;
			}
			set
			{
				if (this.imptoSaludableTotal == value)
				{
					return;
				}
				this.imptoSaludableTotal = value;
				this.OnPropertyChanged("ImptoSaludableTotal");
			}
		}

		[DataMember]
		public decimal ImptoSaludableParte
		{
			get
			{
				return this.imptoSaludableParte;
			}
			set
			{
				if (this.imptoSaludableParte == value)
				{
					return;
				}
				this.imptoSaludableParte = value;
				this.OnPropertyChanged("ImptoSaludableParte");
			}
		}

		[DataMember]
		public bool EsImptoConsumoIncluido
		{
			get
			{
				return this.esImptoConsumoIncluido;
			}
			set
			{
				if (this.esImptoConsumoIncluido == value)
				{
					return;
				}
				this.esImptoConsumoIncluido = value;
				this.OnPropertyChanged("EsImptoConsumoIncluido");
			}
		}

		[DataMember]
		public bool EsImptoSaludIncluido
		{
			get
			{
				return this.esImptoSaludIncluido;
			}
			set
			{
				if (this.esImptoSaludIncluido == value)
				{
					return;
				}
				this.esImptoSaludIncluido = value;
				this.OnPropertyChanged("EsImptoSaludIncluido");
			}
		}

		[DataMember]
		public Contabilizaciones Contabilizaciones
		{
			get
			{
				return this.contabilizacion;
			}
			set
			{
				// The old reference is captured before the field is overwritten so the Fixup call
				// receives the object being replaced. The notification fires only after that fixup
				// completes, so handlers observe the finished state.
				if (value != this.contabilizacion)
				{
					Contabilizaciones val = this.contabilizacion;
					this.contabilizacion = value;
					// The second argument is false here and in the two setters below. Callers
					// changing this pattern must keep the old-value-first order.
					this.FixupContabilizaciones(val, false);
					this.OnPropertyChanged("Contabilizaciones");
				}
			}
		}

		[DataMember]
		public Contabilizaciones_Costos Contabilizaciones_Costos
		{
			get
			{
				return this.contabilizacionesCostos;
			}
			set
			{
				if (value != this.contabilizacionesCostos)
				{
					Contabilizaciones_Costos val = this.contabilizacionesCostos;
					this.contabilizacionesCostos = value;
					// Same sequence as Contabilizaciones: remember the previous costing object,
					// store the new one, fix up with the old one, then notify.
					this.FixupContabilizacionesCostos(val, false);
					this.OnPropertyChanged("Contabilizaciones_Costos");
				}
			}
		}

		[DataMember]
		public FacturacionElectronica_ClasificacionUNSPSC FacturacionElectronica_ClasificacionUNSPSC
		{
			get
			{
				return this.clasificacionUnspsc;
			}
			set
			{
				// Assigning this navigation does not copy its IdUNSPSC into FeIdUNSPSC within this
				// setter. Any key synchronisation depends on FixupClasificacionUNSPSC.
				if (value != this.clasificacionUnspsc)
				{
					FacturacionElectronica_ClasificacionUNSPSC val = this.clasificacionUnspsc;
					this.clasificacionUnspsc = value;
					this.FixupClasificacionUNSPSC(val, false);
					this.OnPropertyChanged("FacturacionElectronica_ClasificacionUNSPSC");
				}
			}
		}

		[DataMember]
		public Inventarios_ActivosFijos Inventarios_ActivosFijos
		{
			get
			{
				return this.activosFijos;
			}
			set
			{
				if (value != this.activosFijos)
				{
					Inventarios_ActivosFijos val = this.activosFijos;
					this.activosFijos = value;
					// Unlike the other three navigation setters, FixupActivosFijos is called with
					// only the previous object and no boolean argument.
					this.FixupActivosFijos(val);
					this.OnPropertyChanged("Inventarios_ActivosFijos");
				}
			}
		}
	}
}
