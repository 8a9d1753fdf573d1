/*
 * Gives the Clientes entity its navigation collections. Each is a TrackableCollection of related
 * entities, exposed as a data-contract property. Every property here follows one pattern: a
 * private backing field is created empty on first read, and its CollectionChanged event is wired
 * to a handler used only by that property. Replacing a collection through a setter moves that
 * subscription from the old instance to the new one, then reports the change through
 * OnNavigationPropertyChanged under the property's name. Properties that share an element type,
 * such as the five PH_Inmuebles lists, still keep separate collections and handlers, so an item
 * added to one does not show up in another.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backed by secondaryRipsHeaders and wired to OnRipsEncabezadosQuaternaryChanged. The
        /// suffixes on the property, field and handler do not line up, so pair these three by the
        /// code here rather than by their numbering when editing or adding a property.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados3
        {
            // The getter never returns null, so callers can add items without a null check. Any
            // read, including the one the data-contract serializer makes for this DataMember, is
            // enough to create and subscribe an empty collection.
            get
            {
                if ((this.secondaryRipsHeaders == null))
                {
                    this.secondaryRipsHeaders = new TrackableCollection<Rips_Encabezados>();
                    // The handler is attached before the new collection is returned, so even the
                    // caller's first Add raises CollectionChanged into
                    // OnRipsEncabezadosQuaternaryChanged.
                    this.secondaryRipsHeaders.CollectionChanged += this.OnRipsEncabezadosQuaternaryChanged;
                }
                return this.secondaryRipsHeaders;
            }
            // Accepts a new collection or null, and works in a fixed order: unhook the old
            // collection, store the new one, hook it, then notify.
            set
            {
                // The reference check makes assigning the current instance a no-op. Without it,
                // the same collection would be unhooked and rehooked, and a navigation
                // notification would fire although nothing changed.
                if (!object.ReferenceEquals(this.secondaryRipsHeaders, value))
                {
                    if (this.secondaryRipsHeaders != null)
                    {
                        // Detaching the outgoing collection stops its later changes from reaching
                        // this entity's handler. It also removes the delegate through which that
                        // collection would keep holding a reference to this Clientes.
                        this.secondaryRipsHeaders.CollectionChanged -= this.OnRipsEncabezadosQuaternaryChanged;
                    }
                    // Null is stored as given, with no subscription. Example: set
                    // Rips_Encabezados3 to null, then read it, and the getter builds a fresh empty
                    // collection. That lazy creation raises no second navigation notification.
                    this.secondaryRipsHeaders = value;
                    if (this.secondaryRipsHeaders != null)
                    {
                        this.secondaryRipsHeaders.CollectionChanged += this.OnRipsEncabezadosQuaternaryChanged;
                    }
                    // Notification comes last, so anything reacting to it already finds the new
                    // collection in the field with its handler attached. The string is the
                    // property's own name and must be changed with it.
                    this.OnNavigationPropertyChanged("Rips_Encabezados3");
                }
            }
        }

        /// <summary>
        /// Backed by tertiaryRipsHeaders and OnRipsEncabezadosQuinaryChanged. It is a separate list
        /// from Rips_Encabezados3 and Rips_Encabezados5, although all three hold Rips_Encabezados.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados4
        {
            get
            {
                if ((this.tertiaryRipsHeaders == null))
                {
                    this.tertiaryRipsHeaders = new TrackableCollection<Rips_Encabezados>();
                    this.tertiaryRipsHeaders.CollectionChanged += this.OnRipsEncabezadosQuinaryChanged;
                }
                return this.tertiaryRipsHeaders;
            }
            set
            {
                // Same guard as above: reassigning the current instance changes nothing and raises
                // nothing.
                if (!object.ReferenceEquals(this.tertiaryRipsHeaders, value))
                {
                    if (this.tertiaryRipsHeaders != null)
                    {
                        this.tertiaryRipsHeaders.CollectionChanged -= this.OnRipsEncabezadosQuinaryChanged;
                    }
                    this.tertiaryRipsHeaders = value;
                    if (this.tertiaryRipsHeaders != null)
                    {
                        this.tertiaryRipsHeaders.CollectionChanged += this.OnRipsEncabezadosQuinaryChanged;
                    }
                    this.OnNavigationPropertyChanged("Rips_Encabezados4");
                }
            }
        }

        /// <summary>
        /// Backed by quaternaryRipsHeaders and OnRipsEncabezadosSenaryChanged. It is the third
        /// collection of Rips_Encabezados on this entity.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados5
        {
            get
            {
                if ((this.quaternaryRipsHeaders == null))
                {
                    this.quaternaryRipsHeaders = new TrackableCollection<Rips_Encabezados>();
                    this.quaternaryRipsHeaders.CollectionChanged += this.OnRipsEncabezadosSenaryChanged;
                }
                return this.quaternaryRipsHeaders;
            }
            set
            {
                if (!object.ReferenceEquals(this.quaternaryRipsHeaders, value))
                {
                    if (this.quaternaryRipsHeaders != null)
                    {
                        this.quaternaryRipsHeaders.CollectionChanged -= this.OnRipsEncabezadosSenaryChanged;
                    }
                    this.quaternaryRipsHeaders = value;
                    // A null value skips subscription here. The getter subscribes again when it
                    // recreates the list.
                    if (this.quaternaryRipsHeaders != null)
                    {
                        this.quaternaryRipsHeaders.CollectionChanged += this.OnRipsEncabezadosSenaryChanged;
                    }
                    this.OnNavigationPropertyChanged("Rips_Encabezados5");
                }
            }
        }

        /// <summary>
        /// Backed by clientTypes and OnClientesTiposChanged. The property shares its name with its
        /// element type. Inside the generic argument, the name resolves to the type, because
        /// type-name lookup ignores properties.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Clientes_Tipos> Clientes_Tipos
        {
            get
            {
                if ((this.clientTypes == null))
                {
                    this.clientTypes = new TrackableCollection<Clientes_Tipos>();
                    this.clientTypes.CollectionChanged += this.OnClientesTiposChanged;
                }
                return this.clientTypes;
            }
            set
            {
                if (!object.ReferenceEquals(this.clientTypes, value))
                {
                    if (this.clientTypes != null)
                    {
                        this.clientTypes.CollectionChanged -= this.OnClientesTiposChanged;
                    }
                    this.clientTypes = value;
                    if (this.clientTypes != null)
                    {
                        this.clientTypes.CollectionChanged += this.OnClientesTiposChanged;
                    }
                    this.OnNavigationPropertyChanged("Clientes_Tipos");
                }
            }
        }

        /// <summary>
        /// Backed by commissionConfigurations and OnComisionesConfiguracionChanged. It follows the
        /// same lazy, never-null read as the other collections.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Nomina_Comisiones_Configuracion> Nomina_Comisiones_Configuracion
        {
            get
            {
                if ((this.commissionConfigurations == null))
                {
                    this.commissionConfigurations = new TrackableCollection<Nomina_Comisiones_Configuracion>();
                    this.commissionConfigurations.CollectionChanged += this.OnComisionesConfiguracionChanged;
                }
                return this.commissionConfigurations;
            }
            set
            {
                if (!object.ReferenceEquals(this.commissionConfigurations, value))
                {
                    if (this.commissionConfigurations != null)
                    {
                        // Unhooking before the swap matters: if it were skipped, both the old and
                        // the new collection would feed OnComisionesConfiguracionChanged.
                        this.commissionConfigurations.CollectionChanged -= this.OnComisionesConfiguracionChanged;
                    }
                    this.commissionConfigurations = value;
                    if (this.commissionConfigurations != null)
                    {
                        this.commissionConfigurations.CollectionChanged += this.OnComisionesConfiguracionChanged;
                    }
                    this.OnNavigationPropertyChanged("Nomina_Comisiones_Configuracion");
                }
            }
        }

        /// <summary>
        /// Backed by payrollMovements and OnMovimientosChanged. After a setter call, only the newly
        /// assigned instance is observed.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos
        {
            get
            {
                if ((this.payrollMovements == null))
                {
                    this.payrollMovements = new TrackableCollection<Nomina_Movimientos>();
                    this.payrollMovements.CollectionChanged += this.OnMovimientosChanged;
                }
                return this.payrollMovements;
            }
            set
            {
                if (!object.ReferenceEquals(this.payrollMovements, value))
                {
                    if (this.payrollMovements != null)
                    {
                        this.payrollMovements.CollectionChanged -= this.OnMovimientosChanged;
                    }
                    this.payrollMovements = value;
                    if (this.payrollMovements != null)
                    {
                        this.payrollMovements.CollectionChanged += this.OnMovimientosChanged;
                    }
                    this.OnNavigationPropertyChanged("Nomina_Movimientos");
                }
            }
        }

        /// <summary>
        /// Backed by payrollNotes and OnNotasChanged. A null assignment leaves the field null until
        /// the next read recreates it empty.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Nomina_Notas> Nomina_Notas
        {
            get
            {
                if ((this.payrollNotes == null))
                {
                    this.payrollNotes = new TrackableCollection<Nomina_Notas>();
                    this.payrollNotes.CollectionChanged += this.OnNotasChanged;
                }
                return this.payrollNotes;
            }
            set
            {
                if (!object.ReferenceEquals(this.payrollNotes, value))
                {
                    if (this.payrollNotes != null)
                    {
                        this.payrollNotes.CollectionChanged -= this.OnNotasChanged;
                    }
                    this.payrollNotes = value;
                    if (this.payrollNotes != null)
                    {
                        this.payrollNotes.CollectionChanged += this.OnNotasChanged;
                    }
                    this.OnNavigationPropertyChanged("Nomina_Notas");
                }
            }
        }

        /// <summary>
        /// Backed by the tickets field and OnTicketsChanged. Like Clientes_Tipos, the property name
        /// matches its element type.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Tickets> Tickets
        {
            get
            {
                if ((this.tickets == null))
                {
                    this.tickets = new TrackableCollection<Tickets>();
                    this.tickets.CollectionChanged += this.OnTicketsChanged;
                }
                return this.tickets;
            }
            set
            {
                if (!object.ReferenceEquals(this.tickets, value))
                {
                    if (this.tickets != null)
                    {
                        this.tickets.CollectionChanged -= this.OnTicketsChanged;
                    }
                    this.tickets = value;
                    if (this.tickets != null)
                    {
                        this.tickets.CollectionChanged += this.OnTicketsChanged;
                    }
                    this.OnNavigationPropertyChanged("Tickets");
                }
            }
        }

        /// <summary>
        /// Backed by secondaryTickets and OnTicketsLinkChanged. It holds Tickets independently of
        /// the Tickets property, with its own handler, so changes here do not reach
        /// OnTicketsChanged.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Tickets> Tickets1
        {
            get
            {
                if ((this.secondaryTickets == null))
                {
                    this.secondaryTickets = new TrackableCollection<Tickets>();
                    this.secondaryTickets.CollectionChanged += this.OnTicketsLinkChanged;
                }
                return this.secondaryTickets;
            }
            set
            {
                if (!object.ReferenceEquals(this.secondaryTickets, value))
                {
                    if (this.secondaryTickets != null)
                    {
                        this.secondaryTickets.CollectionChanged -= this.OnTicketsLinkChanged;
                    }
                    this.secondaryTickets = value;
                    if (this.secondaryTickets != null)
                    {
                        this.secondaryTickets.CollectionChanged += this.OnTicketsLinkChanged;
                    }
                    this.OnNavigationPropertyChanged("Tickets1");
                }
            }
        }

        /// <summary>
        /// Backed by clientInventoryQuotas and OnInventariosCuposChanged, with the same
        /// create-on-read and swap-on-set rules.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Clientes_Inventarios_Cupos> Clientes_Inventarios_Cupos
        {
            get
            {
                if ((this.clientInventoryQuotas == null))
                {
                    this.clientInventoryQuotas = new TrackableCollection<Clientes_Inventarios_Cupos>();
                    this.clientInventoryQuotas.CollectionChanged += this.OnInventariosCuposChanged;
                }
                return this.clientInventoryQuotas;
            }
            set
            {
                if (!object.ReferenceEquals(this.clientInventoryQuotas, value))
                {
                    if (this.clientInventoryQuotas != null)
                    {
                        this.clientInventoryQuotas.CollectionChanged -= this.OnInventariosCuposChanged;
                    }
                    this.clientInventoryQuotas = value;
                    if (this.clientInventoryQuotas != null)
                    {
                        this.clientInventoryQuotas.CollectionChanged += this.OnInventariosCuposChanged;
                    }
                    this.OnNavigationPropertyChanged("Clientes_Inventarios_Cupos");
                }
            }
        }

        /// <summary>
        /// Backed by paymentMethods and OnFormasPagoChanged. Replacing it raises a notification
        /// named Encabezados_PagoDet_FormasPago.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Encabezados_PagoDet_FormasPago> Encabezados_PagoDet_FormasPago
        {
            get
            {
                if ((this.paymentMethods == null))
                {
                    this.paymentMethods = new TrackableCollection<Encabezados_PagoDet_FormasPago>();
                    this.paymentMethods.CollectionChanged += this.OnFormasPagoChanged;
                }
                return this.paymentMethods;
            }
            set
            {
                if (!object.ReferenceEquals(this.paymentMethods, value))
                {
                    if (this.paymentMethods != null)
                    {
                        this.paymentMethods.CollectionChanged -= this.OnFormasPagoChanged;
                    }
                    this.paymentMethods = value;
                    if (this.paymentMethods != null)
                    {
                        this.paymentMethods.CollectionChanged += this.OnFormasPagoChanged;
                    }
                    this.OnNavigationPropertyChanged("Encabezados_PagoDet_FormasPago");
                }
            }
        }

        /// <summary>
        /// The first of five PH_Inmuebles collections, backed by phProperties and
        /// OnInmueblesChanged. Each of the five has its own field and handler, so they never share
        /// items by reference to one list.
        /// </summary>
        [DataMember()]
        public TrackableCollection<PH_Inmuebles> PH_Inmuebles
        {
            get
            {
                if ((this.phProperties == null))
                {
                    this.phProperties = new TrackableCollection<PH_Inmuebles>();
                    this.phProperties.CollectionChanged += this.OnInmueblesChanged;
                }
                return this.phProperties;
            }
            set
            {
                if (!object.ReferenceEquals(this.phProperties, value))
                {
                    if (this.phProperties != null)
                    {
                        this.phProperties.CollectionChanged -= this.OnInmueblesChanged;
                    }
                    this.phProperties = value;
                    if (this.phProperties != null)
                    {
                        this.phProperties.CollectionChanged += this.OnInmueblesChanged;
                    }
                    this.OnNavigationPropertyChanged("PH_Inmuebles");
                }
            }
        }

        /// <summary>
        /// Backed by secondaryPhProperties and OnInmueblesOwnerChanged. The notification name is
        /// PH_Inmuebles1, not the field or handler name.
        /// </summary>
        [DataMember()]
        public TrackableCollection<PH_Inmuebles> PH_Inmuebles1
        {
            get
            {
                if ((this.secondaryPhProperties == null))
                {
                    this.secondaryPhProperties = new TrackableCollection<PH_Inmuebles>();
                    this.secondaryPhProperties.CollectionChanged += this.OnInmueblesOwnerChanged;
                }
                return this.secondaryPhProperties;
            }
            set
            {
                if (!object.ReferenceEquals(this.secondaryPhProperties, value))
                {
                    if (this.secondaryPhProperties != null)
                    {
                        this.secondaryPhProperties.CollectionChanged -= this.OnInmueblesOwnerChanged;
                    }
                    this.secondaryPhProperties = value;
                    if (this.secondaryPhProperties != null)
                    {
                        this.secondaryPhProperties.CollectionChanged += this.OnInmueblesOwnerChanged;
                    }
                    this.OnNavigationPropertyChanged("PH_Inmuebles1");
                }
            }
        }

        /// <summary>
        /// Backed by tertiaryPhProperties and OnInmueblesLinkChanged.
        /// </summary>
        [DataMember()]
        public TrackableCollection<PH_Inmuebles> PH_Inmuebles2
        {
            get
            {
                if ((this.tertiaryPhProperties == null))
                {
                    this.tertiaryPhProperties = new TrackableCollection<PH_Inmuebles>();
                    this.tertiaryPhProperties.CollectionChanged += this.OnInmueblesLinkChanged;
                }
                return this.tertiaryPhProperties;
            }
            set
            {
                if (!object.ReferenceEquals(this.tertiaryPhProperties, value))
                {
                    if (this.tertiaryPhProperties != null)
                    {
                        this.tertiaryPhProperties.CollectionChanged -= this.OnInmueblesLinkChanged;
                    }
                    this.tertiaryPhProperties = value;
                    if (this.tertiaryPhProperties != null)
                    {
                        this.tertiaryPhProperties.CollectionChanged += this.OnInmueblesLinkChanged;
                    }
                    this.OnNavigationPropertyChanged("PH_Inmuebles2");
                }
            }
        }

        /// <summary>
        /// Backed by phOwners and OnPropietariosChanged. It holds PH_Inmuebles_Propietarios rather
        /// than PH_Inmuebles, unlike its neighbours.
        /// </summary>
        [DataMember()]
        public TrackableCollection<PH_Inmuebles_Propietarios> PH_Inmuebles_Propietarios
        {
            get
            {
                if ((this.phOwners == null))
                {
                    this.phOwners = new TrackableCollection<PH_Inmuebles_Propietarios>();
                    this.phOwners.CollectionChanged += this.OnPropietariosChanged;
                }
                return this.phOwners;
            }
            set
            {
                if (!object.ReferenceEquals(this.phOwners, value))
                {
                    if (this.phOwners != null)
                    {
                        this.phOwners.CollectionChanged -= this.OnPropietariosChanged;
                    }
                    this.phOwners = value;
                    if (this.phOwners != null)
                    {
                        this.phOwners.CollectionChanged += this.OnPropietariosChanged;
                    }
                    this.OnNavigationPropertyChanged("PH_Inmuebles_Propietarios");
                }
            }
        }

        /// <summary>
        /// Backed by quaternaryPhProperties and OnInmueblesCommissionChanged. It is the fourth
        /// PH_Inmuebles list.
        /// </summary>
        [DataMember()]
        public TrackableCollection<PH_Inmuebles> PH_Inmuebles3
        {
            get
            {
                if ((this.quaternaryPhProperties == null))
                {
                    this.quaternaryPhProperties = new TrackableCollection<PH_Inmuebles>();
                    this.quaternaryPhProperties.CollectionChanged += this.OnInmueblesCommissionChanged;
                }
                return this.quaternaryPhProperties;
            }
            set
            {
                if (!object.ReferenceEquals(this.quaternaryPhProperties, value))
                {
                    if (this.quaternaryPhProperties != null)
                    {
                        this.quaternaryPhProperties.CollectionChanged -= this.OnInmueblesCommissionChanged;
                    }
                    this.quaternaryPhProperties = value;
                    if (this.quaternaryPhProperties != null)
                    {
                        this.quaternaryPhProperties.CollectionChanged += this.OnInmueblesCommissionChanged;
                    }
                    this.OnNavigationPropertyChanged("PH_Inmuebles3");
                }
            }
        }

        /// <summary>
        /// Backed by quinaryPhProperties and OnInmueblesTasksChanged. It is the last PH_Inmuebles
        /// list, with the same lazy getter and guarded setter.
        /// </summary>
        [DataMember()]
        public TrackableCollection<PH_Inmuebles> PH_Inmuebles4
        {
            get
            {
                if ((this.quinaryPhProperties == null))
                {
                    this.quinaryPhProperties = new TrackableCollection<PH_Inmuebles>();
                    this.quinaryPhProperties.CollectionChanged += this.OnInmueblesTasksChanged;
                }
                return this.quinaryPhProperties;
            }
            set
            {
                if (!object.ReferenceEquals(this.quinaryPhProperties, value))
                {
                    if (this.quinaryPhProperties != null)
                    {
                        this.quinaryPhProperties.CollectionChanged -= this.OnInmueblesTasksChanged;
                    }
                    this.quinaryPhProperties = value;
                    if (this.quinaryPhProperties != null)
                    {
                        this.quinaryPhProperties.CollectionChanged += this.OnInmueblesTasksChanged;
                    }
                    // As in every setter here, this notification runs only when the reference
                    // actually changed, including a change to or from null.
                    this.OnNavigationPropertyChanged("PH_Inmuebles4");
                }
            }
        }
    }
}
