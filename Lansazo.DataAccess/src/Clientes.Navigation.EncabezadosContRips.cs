/*
 * Exposes the entity's related-row collections as serializable properties, each backed by a
 * private field holding a TrackableCollection that is created the first time it is read. Every
 * getter and setter keeps one rule: the collection the field currently holds carries its own
 * CollectionChanged handler, and a collection the field lets go of has that handler removed.
 * Setters detach the handler from the old collection, store the new one, attach the handler to it
 * and only then raise a property-changed notification through RaisePropertyChanged. Each property
 * pairs its field with a handler of its own, so item changes in one collection reach only that
 * collection's handler.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Lansazo.DataAccess
{
	public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
		/// <summary>
		/// With DataContractSerializer, serializing reads this getter, so an unset field is written
		/// out as an empty collection rather than null. Deserializing assigns through the setter,
		/// which attaches the handler to the incoming collection.
		/// </summary>
		[DataMember]
		public TrackableCollection<Comisiones_Configuracion> Comisiones_Configuracion
		{
			// The getter never returns null. On the first read of an unset field it creates an
			// empty collection and subscribes to it before returning it, so callers can Add
			// without a null check.
			get {
                if (comisionesConfiguracion == null)
                {
                    comisionesConfiguracion = new TrackableCollection<Comisiones_Configuracion>();
                    // The handler is attached here as well as in the setter because a collection
                    // created by the getter never passes through the setter. Without this line,
                    // items added to a freshly created collection would raise no callback on this
                    // entity.
                    comisionesConfiguracion.CollectionChanged += OnConfiguracionesChanged;
                }
                return comisionesConfiguracion;
			}
			set
			{
                // The static Equals treats two nulls as equal and otherwise defers to
                // value.Equals. Assigning the same instance again, or null over null, therefore
                // skips the unsubscribe and resubscribe and raises no notification.
                if (!Equals(value, comisionesConfiguracion))
                {
                    if (comisionesConfiguracion != null)
                    {
                        // Detaching must happen before the field is overwritten. After
                        // reassignment the old instance is no longer reachable from here, and a
                        // handler left on it would keep delivering that discarded collection's
                        // changes to this entity.
                        comisionesConfiguracion.CollectionChanged -= OnConfiguracionesChanged;
                    }
				this.comisionesConfiguracion = value;
                    // Null is accepted: the field stays null with no handler attached, and the
                    // next read creates and subscribes a new empty collection. For example, if the
                    // property is set to null while holding five items, a later read returns a new
                    // instance with a Count of 0, not the five old items.
                    if (comisionesConfiguracion != null)
                    {
                        comisionesConfiguracion.CollectionChanged += OnConfiguracionesChanged;
                    }
                    // The notification is raised last, so a listener that reads the property back
                    // sees the new collection with its handler already attached. If null was
                    // assigned, that read triggers the lazy creation in the getter.
                    this.RaisePropertyChanged("Comisiones_Configuracion");
                }
			}
		}
		
		/// <summary>
		/// Uses the same lazy getter and handler-swapping setter as Comisiones_Configuracion, with
		/// OnCrucesChanged as its handler. All these properties rely on the same pattern, so a
		/// change made to one should be made to the others.
		/// </summary>
		[DataMember]
		public TrackableCollection<ConciliacionBanc_Cruces> ConciliacionBanc_Cruces
		{
			get {
                if (conciliacionBancCruces == null)
                {
                    conciliacionBancCruces = new TrackableCollection<ConciliacionBanc_Cruces>();
                    conciliacionBancCruces.CollectionChanged += OnCrucesChanged;
                }
                return conciliacionBancCruces;
			}
			set
			{
                if (!Equals(value, conciliacionBancCruces))
                {
                    if (conciliacionBancCruces != null)
                    {
                        conciliacionBancCruces.CollectionChanged -= OnCrucesChanged;
                    }
				// The field is replaced only after the old subscription is removed. Reversing the
				// order would unsubscribe from the incoming collection instead of the outgoing
				// one, leaving the old collection still wired to this entity.
				this.conciliacionBancCruces = value;
                    if (conciliacionBancCruces != null)
                    {
                        conciliacionBancCruces.CollectionChanged += OnCrucesChanged;
                    }
                    // The string must match the property name exactly, because
                    // INotifyPropertyChanged listeners such as data bindings compare names. A
                    // mismatch would announce a property that nobody observes.
                    this.RaisePropertyChanged("ConciliacionBanc_Cruces");
                }
			}
		}
		
		/// <summary>
		/// The same pattern, wired to OnMovExtractoChanged. A collection assigned here can still be
		/// mutated by whoever supplied it, and those mutations reach the handler because the
		/// subscription sits on that shared instance.
		/// </summary>
		[DataMember]
		public TrackableCollection<ConciliacionBanc_MovExtracto> ConciliacionBanc_MovExtracto
		{
			get {
                if (conciliacionBancMovExtracto == null)
                {
                    conciliacionBancMovExtracto = new TrackableCollection<ConciliacionBanc_MovExtracto>();
                    conciliacionBancMovExtracto.CollectionChanged += OnMovExtractoChanged;
                }
                return conciliacionBancMovExtracto;
			}
			set
			{
                if (!Equals(value, conciliacionBancMovExtracto))
                {
                    if (conciliacionBancMovExtracto != null)
                    {
                        conciliacionBancMovExtracto.CollectionChanged -= OnMovExtractoChanged;
                    }
				this.conciliacionBancMovExtracto = value;
                    if (conciliacionBancMovExtracto != null)
                    {
                        conciliacionBancMovExtracto.CollectionChanged += OnMovExtractoChanged;
                    }
                    this.RaisePropertyChanged("ConciliacionBanc_MovExtracto");
                }
			}
		}
		
		/// <summary>
		/// This is the first of three properties whose elements are Encabezados_Cont. Each has its
		/// own field and its own handler, so adding to one collection neither changes the others
		/// nor fires their handlers.
		/// </summary>
		[DataMember]
		public TrackableCollection<Encabezados_Cont> Encabezados_Cont
		{
			get {
                if (encabezadosCont == null)
                {
                    encabezadosCont = new TrackableCollection<Encabezados_Cont>();
                    encabezadosCont.CollectionChanged += OnEncabezadosChanged;
                }
                return encabezadosCont;
			}
			set
			{
                if (!Equals(value, encabezadosCont))
                {
                    if (encabezadosCont != null)
                    {
                        encabezadosCont.CollectionChanged -= OnEncabezadosChanged;
                    }
				this.encabezadosCont = value;
                    if (encabezadosCont != null)
                    {
                        encabezadosCont.CollectionChanged += OnEncabezadosChanged;
                    }
                    this.RaisePropertyChanged("Encabezados_Cont");
                }
			}
		}
		
		/// <summary>
		/// OnEncabezadosReplaced is subscribed to CollectionChanged, so it runs on item adds,
		/// removes and resets inside this collection. Replacing the whole collection is reported
		/// separately, through RaisePropertyChanged with the name Encabezados_Cont1.
		/// </summary>
		[DataMember]
		public TrackableCollection<Encabezados_Cont> Encabezados_Cont1
		{
			get {
                if (encabezadosContSecond == null)
                {
                    encabezadosContSecond = new TrackableCollection<Encabezados_Cont>();
                    encabezadosContSecond.CollectionChanged += OnEncabezadosReplaced;
                }
                return encabezadosContSecond;
			}
			set
			{
                if (!Equals(value, encabezadosContSecond))
                {
                    if (encabezadosContSecond != null)
                    {
                        encabezadosContSecond.CollectionChanged -= OnEncabezadosReplaced;
                    }
				this.encabezadosContSecond = value;
                    if (encabezadosContSecond != null)
                    {
                        encabezadosContSecond.CollectionChanged += OnEncabezadosReplaced;
                    }
                    // The notification name keeps the numeric suffix, so listeners can tell this
                    // collection apart from Encabezados_Cont and Encabezados_Cont2, which hold the
                    // same element type.
                    this.RaisePropertyChanged("Encabezados_Cont1");
                }
			}
		}
		
		/// <summary>
		/// This is the third collection of Encabezados_Cont, backed by encabezadosContThird and
		/// handled by OnEncabezadosContChanged. Swapping any field or handler name between the
		/// three would route changes to the wrong callback.
		/// </summary>
		[DataMember]
		public TrackableCollection<Encabezados_Cont> Encabezados_Cont2
		{
			get {
                if (encabezadosContThird == null)
                {
                    encabezadosContThird = new TrackableCollection<Encabezados_Cont>();
                    encabezadosContThird.CollectionChanged += OnEncabezadosContChanged;
                }
                return encabezadosContThird;
			}
			set
			{
                if (!Equals(value, encabezadosContThird))
                {
                    if (encabezadosContThird != null)
                    {
                        encabezadosContThird.CollectionChanged -= OnEncabezadosContChanged;
                    }
				this.encabezadosContThird = value;
                    if (encabezadosContThird != null)
                    {
                        encabezadosContThird.CollectionChanged += OnEncabezadosContChanged;
                    }
                    this.RaisePropertyChanged("Encabezados_Cont2");
                }
			}
		}
		
		/// <summary>
		/// The same lazy-create and swap-on-set pattern applies to Inventarios_ActivosFijos, with
		/// OnInventariosActivosFijosChanged as its handler.
		/// </summary>
		[DataMember]
		public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos
		{
			get {
                if (inventariosActivosFijos == null)
                {
                    inventariosActivosFijos = new TrackableCollection<Inventarios_ActivosFijos>();
                    inventariosActivosFijos.CollectionChanged += OnInventariosActivosFijosChanged;
                }
                return inventariosActivosFijos;
			}
			set
			{
                if (!Equals(value, inventariosActivosFijos))
                {
                    if (inventariosActivosFijos != null)
                    {
                        inventariosActivosFijos.CollectionChanged -= OnInventariosActivosFijosChanged;
                    }
				this.inventariosActivosFijos = value;
                    if (inventariosActivosFijos != null)
                    {
                        inventariosActivosFijos.CollectionChanged += OnInventariosActivosFijosChanged;
                    }
                    this.RaisePropertyChanged("Inventarios_ActivosFijos");
                }
			}
		}
		
		/// <summary>
		/// As above for Inventarios_Bodegas. The getter subscribes only inside the null branch, so
		/// repeated reads return the same instance without stacking duplicate handlers.
		/// </summary>
		[DataMember]
		public TrackableCollection<Inventarios_Bodegas> Inventarios_Bodegas
		{
			get {
                if (inventariosBodegas == null)
                {
                    inventariosBodegas = new TrackableCollection<Inventarios_Bodegas>();
                    inventariosBodegas.CollectionChanged += OnInventariosBodegasChanged;
                }
                return inventariosBodegas;
			}
			set
			{
                if (!Equals(value, inventariosBodegas))
                {
                    if (inventariosBodegas != null)
                    {
                        inventariosBodegas.CollectionChanged -= OnInventariosBodegasChanged;
                    }
				this.inventariosBodegas = value;
                    if (inventariosBodegas != null)
                    {
                        inventariosBodegas.CollectionChanged += OnInventariosBodegasChanged;
                    }
                    this.RaisePropertyChanged("Inventarios_Bodegas");
                }
			}
		}
		
		/// <summary>
		/// As above for Inventarios_Lotes. Because the setter only subscribes when the new value is
		/// not null, a null assignment leaves no handler anywhere until the next read recreates the
		/// collection.
		/// </summary>
		[DataMember]
		public TrackableCollection<Inventarios_Lotes> Inventarios_Lotes
		{
			get {
                if (inventariosLotes == null)
                {
                    inventariosLotes = new TrackableCollection<Inventarios_Lotes>();
                    inventariosLotes.CollectionChanged += OnInventariosLotesChanged;
                }
                return inventariosLotes;
			}
			set
			{
                if (!Equals(value, inventariosLotes))
                {
                    if (inventariosLotes != null)
                    {
                        inventariosLotes.CollectionChanged -= OnInventariosLotesChanged;
                    }
				this.inventariosLotes = value;
                    if (inventariosLotes != null)
                    {
                        inventariosLotes.CollectionChanged += OnInventariosLotesChanged;
                    }
                    this.RaisePropertyChanged("Inventarios_Lotes");
                }
			}
		}
		
		/// <summary>
		/// As above for Nomina_Retefuente, wired to OnNominaRetefuenteChanged.
		/// </summary>
		[DataMember]
		public TrackableCollection<Nomina_Retefuente> Nomina_Retefuente
		{
			get {
                if (nominaRetefuente == null)
                {
                    nominaRetefuente = new TrackableCollection<Nomina_Retefuente>();
                    nominaRetefuente.CollectionChanged += OnNominaRetefuenteChanged;
                }
                return nominaRetefuente;
			}
			set
			{
                if (!Equals(value, nominaRetefuente))
                {
                    if (nominaRetefuente != null)
                    {
                        nominaRetefuente.CollectionChanged -= OnNominaRetefuenteChanged;
                    }
				this.nominaRetefuente = value;
                    if (nominaRetefuente != null)
                    {
                        nominaRetefuente.CollectionChanged += OnNominaRetefuenteChanged;
                    }
                    this.RaisePropertyChanged("Nomina_Retefuente");
                }
			}
		}
		
		/// <summary>
		/// As above for PH_Conjuntos. Equal instances skip the whole block, so re-setting the
		/// current collection does not unsubscribe and resubscribe, and the handler is not doubled.
		/// </summary>
		[DataMember]
		public TrackableCollection<PH_Conjuntos> PH_Conjuntos
		{
			get {
                if (phConjuntos == null)
                {
                    phConjuntos = new TrackableCollection<PH_Conjuntos>();
                    phConjuntos.CollectionChanged += OnPHConjuntosChanged;
                }
                return phConjuntos;
			}
			set
			{
                if (!Equals(value, phConjuntos))
                {
                    if (phConjuntos != null)
                    {
                        phConjuntos.CollectionChanged -= OnPHConjuntosChanged;
                    }
				this.phConjuntos = value;
                    if (phConjuntos != null)
                    {
                        phConjuntos.CollectionChanged += OnPHConjuntosChanged;
                    }
                    this.RaisePropertyChanged("PH_Conjuntos");
                }
			}
		}
		
		/// <summary>
		/// As above for Reparacion_Automotores, wired to OnReparacionAutomotoresChanged.
		/// </summary>
		[DataMember]
		public TrackableCollection<Reparacion_Automotores> Reparacion_Automotores
		{
			get {
                if (reparacionAutomotores == null)
                {
                    reparacionAutomotores = new TrackableCollection<Reparacion_Automotores>();
                    reparacionAutomotores.CollectionChanged += OnReparacionAutomotoresChanged;
                }
                return reparacionAutomotores;
			}
			set
			{
                if (!Equals(value, reparacionAutomotores))
                {
                    if (reparacionAutomotores != null)
                    {
                        reparacionAutomotores.CollectionChanged -= OnReparacionAutomotoresChanged;
                    }
				this.reparacionAutomotores = value;
                    if (reparacionAutomotores != null)
                    {
                        reparacionAutomotores.CollectionChanged += OnReparacionAutomotoresChanged;
                    }
                    this.RaisePropertyChanged("Reparacion_Automotores");
                }
			}
		}
		
		/// <summary>
		/// As above for Tickets_Seguim. The handler stays attached for as long as this field holds
		/// the collection, which keeps the entity reachable from the collection's event list.
		/// </summary>
		[DataMember]
		public TrackableCollection<Tickets_Seguim> Tickets_Seguim
		{
			get {
                if (ticketsSeguim == null)
                {
                    ticketsSeguim = new TrackableCollection<Tickets_Seguim>();
                    ticketsSeguim.CollectionChanged += OnTicketsSeguimChanged;
                }
                return ticketsSeguim;
			}
			set
			{
                if (!Equals(value, ticketsSeguim))
                {
                    if (ticketsSeguim != null)
                    {
                        ticketsSeguim.CollectionChanged -= OnTicketsSeguimChanged;
                    }
				this.ticketsSeguim = value;
                    if (ticketsSeguim != null)
                    {
                        ticketsSeguim.CollectionChanged += OnTicketsSeguimChanged;
                    }
                    this.RaisePropertyChanged("Tickets_Seguim");
                }
			}
		}
		
		/// <summary>
		/// As above for Usuarios, whose handler is OnUsuariosChanged.
		/// </summary>
		[DataMember]
		public TrackableCollection<Usuarios> Usuarios
		{
			get {
                if (usuarios == null)
                {
                    usuarios = new TrackableCollection<Usuarios>();
                    usuarios.CollectionChanged += OnUsuariosChanged;
                }
                return usuarios;
			}
			set
			{
                if (!Equals(value, usuarios))
                {
                    if (usuarios != null)
                    {
                        usuarios.CollectionChanged -= OnUsuariosChanged;
                    }
				this.usuarios = value;
                    if (usuarios != null)
                    {
                        usuarios.CollectionChanged += OnUsuariosChanged;
                    }
                    this.RaisePropertyChanged("Usuarios");
                }
			}
		}
		
		/// <summary>
		/// This is the first of three properties whose elements are Rips_Encabezados, each paired
		/// with its own field and a Primary, Secondary or Tertiary handler.
		/// </summary>
		[DataMember]
		public TrackableCollection<Rips_Encabezados> Rips_Encabezados
		{
			get {
                if (ripsEncabezados == null)
                {
                    ripsEncabezados = new TrackableCollection<Rips_Encabezados>();
                    ripsEncabezados.CollectionChanged += OnRipsEncabezadosPrimaryChanged;
                }
                return ripsEncabezados;
			}
			set
			{
                if (!Equals(value, ripsEncabezados))
                {
                    if (ripsEncabezados != null)
                    {
                        ripsEncabezados.CollectionChanged -= OnRipsEncabezadosPrimaryChanged;
                    }
				this.ripsEncabezados = value;
                    if (ripsEncabezados != null)
                    {
                        ripsEncabezados.CollectionChanged += OnRipsEncabezadosPrimaryChanged;
                    }
                    this.RaisePropertyChanged("Rips_Encabezados");
                }
			}
		}
		
		/// <summary>
		/// The second Rips_Encabezados collection subscribes OnRipsEncabezadosSecondaryChanged, so
		/// its item changes never reach the handler of the first or third collection.
		/// </summary>
		[DataMember]
		public TrackableCollection<Rips_Encabezados> Rips_Encabezados1
		{
			get {
                if (ripsEncabezadosSecond == null)
                {
                    ripsEncabezadosSecond = new TrackableCollection<Rips_Encabezados>();
                    ripsEncabezadosSecond.CollectionChanged += OnRipsEncabezadosSecondaryChanged;
                }
                return ripsEncabezadosSecond;
			}
			set
			{
                if (!Equals(value, ripsEncabezadosSecond))
                {
                    if (ripsEncabezadosSecond != null)
                    {
                        ripsEncabezadosSecond.CollectionChanged -= OnRipsEncabezadosSecondaryChanged;
                    }
				this.ripsEncabezadosSecond = value;
                    if (ripsEncabezadosSecond != null)
                    {
                        ripsEncabezadosSecond.CollectionChanged += OnRipsEncabezadosSecondaryChanged;
                    }
                    this.RaisePropertyChanged("Rips_Encabezados1");
                }
			}
		}
		
		/// <summary>
		/// The third Rips_Encabezados collection, backed by ripsEncabezadosThird and handled by
		/// OnRipsEncabezadosTertiaryChanged.
		/// </summary>
		[DataMember]
		public TrackableCollection<Rips_Encabezados> Rips_Encabezados2
		{
			get {
                if (ripsEncabezadosThird == null)
                {
                    ripsEncabezadosThird = new TrackableCollection<Rips_Encabezados>();
                    ripsEncabezadosThird.CollectionChanged += OnRipsEncabezadosTertiaryChanged;
                }
                return ripsEncabezadosThird;
			}
			set
			{
                if (!Equals(value, ripsEncabezadosThird))
                {
                    if (ripsEncabezadosThird != null)
                    {
                        ripsEncabezadosThird.CollectionChanged -= OnRipsEncabezadosTertiaryChanged;
                    }
				this.ripsEncabezadosThird = value;
                    if (ripsEncabezadosThird != null)
                    {
                        ripsEncabezadosThird.CollectionChanged += OnRipsEncabezadosTertiaryChanged;
                    }
                    // Listeners watching Rips_Encabezados or Rips_Encabezados1 are not notified
                    // when this collection is replaced, because each setter raises only its own
                    // property name.
                    this.RaisePropertyChanged("Rips_Encabezados2");
                }
			}
		}
	}
}
