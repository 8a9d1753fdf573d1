/*
 * Declares the navigation properties of Clientes: thirteen single-entity references and three
 * TrackableCollection properties, each marked for data contract serialization. Every reference
 * setter follows one sequence: it ignores a value that compares equal to the current one,
 * otherwise it stores the new value, calls a fixup method with the previous value, and then raises
 * a navigation change notification under the property's name. Collection properties are created
 * lazily on first read and keep a CollectionChanged handler attached to whichever collection
 * instance the property currently holds, moving it when the property is reassigned.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.Serialization;

    public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Sets the pattern the other reference properties repeat; for example, changing zona2 from
        /// A to B stores B, calls SetZona2(A), then notifies "Clientes_Zona2", while assigning B
        /// again does nothing.
        /// </summary>
        [DataMember()]
        public Clientes_Zona2 Clientes_Zona2
        {
            get
            {
                return this.zona2;
            }
            set
            {
                // Skipping equal values means a repeated assignment triggers neither the fixup nor
                // a change notification.
                if ((this.zona2 != value))
                {
                    // The old value is captured before the overwrite because the fixup needs it,
                    // while reading the new one from the field.
                    Clientes_Zona2 previousValue = this.zona2;
                    this.zona2 = value;
                    // Runs after the field is updated, so the fixup sees the previous value
                    // through its argument and the new value through zona2.
                    this.SetZona2(previousValue);
                    // Notification comes last so listeners observe the state after the fixup has
                    // run.
                    this.OnNavigationPropertyChanged("Clientes_Zona2");
                }
            }
        }

        /// <summary>
        /// Same store, fixup and notify sequence as Clientes_Zona2, with SetZona3 receiving the
        /// replaced value.
        /// </summary>
        [DataMember()]
        public Clientes_Zona3 Clientes_Zona3
        {
            get
            {
                return this.zona3;
            }
            set
            {
                if ((this.zona3 != value))
                {
                    Clientes_Zona3 previousValue = this.zona3;
                    this.zona3 = value;
                    this.SetZona3(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_Zona3");
                }
            }
        }

        /// <summary>
        /// The fixup is SetCuentas and the notification name is "Cuentas"; assigning null when a
        /// value is present still runs both.
        /// </summary>
        [DataMember()]
        public Cuentas Cuentas
        {
            get
            {
                return this.cuentas;
            }
            set
            {
                if ((this.cuentas != value))
                {
                    Cuentas previousValue = this.cuentas;
                    this.cuentas = value;
                    this.SetCuentas(previousValue);
                    this.OnNavigationPropertyChanged("Cuentas");
                }
            }
        }

        /// <summary>
        /// Backed by empleados; the string passed to OnNavigationPropertyChanged must stay equal to
        /// the property name for listeners matching by name.
        /// </summary>
        [DataMember()]
        public Clientes_Empleados Clientes_Empleados
        {
            get
            {
                return this.empleados;
            }
            set
            {
                if ((this.empleados != value))
                {
                    Clientes_Empleados previousValue = this.empleados;
                    this.empleados = value;
                    this.SetEmpleados(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_Empleados");
                }
            }
        }

        /// <summary>
        /// Backed by riesgosDeterioro, with SetRiesgosDeterioro receiving the replaced reference.
        /// </summary>
        [DataMember()]
        public IFRS_Riesgos_Deterioro IFRS_Riesgos_Deterioro
        {
            get
            {
                return this.riesgosDeterioro;
            }
            set
            {
                if ((this.riesgosDeterioro != value))
                {
                    IFRS_Riesgos_Deterioro previousValue = this.riesgosDeterioro;
                    this.riesgosDeterioro = value;
                    this.SetRiesgosDeterioro(previousValue);
                    this.OnNavigationPropertyChanged("IFRS_Riesgos_Deterioro");
                }
            }
        }

        /// <summary>
        /// Backed by infoComercial; same order of store, fixup, notify.
        /// </summary>
        [DataMember()]
        public Clientes_InfoComercial Clientes_InfoComercial
        {
            get
            {
                return this.infoComercial;
            }
            set
            {
                if ((this.infoComercial != value))
                {
                    Clientes_InfoComercial previousValue = this.infoComercial;
                    this.infoComercial = value;
                    this.SetInfoComercial(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_InfoComercial");
                }
            }
        }

        /// <summary>
        /// Backed by listas; SetListas gets the previous list reference, which may be null on first
        /// assignment.
        /// </summary>
        [DataMember()]
        public Inventarios_Listas Inventarios_Listas
        {
            get
            {
                return this.listas;
            }
            set
            {
                if ((this.listas != value))
                {
                    Inventarios_Listas previousValue = this.listas;
                    this.listas = value;
                    this.SetListas(previousValue);
                    this.OnNavigationPropertyChanged("Inventarios_Listas");
                }
            }
        }

        /// <summary>
        /// Backed by paises; same sequence as the other single-entity references.
        /// </summary>
        [DataMember()]
        public Paises Paises
        {
            get
            {
                return this.paises;
            }
            set
            {
                if ((this.paises != value))
                {
                    Paises previousValue = this.paises;
                    this.paises = value;
                    this.SetPaises(previousValue);
                    this.OnNavigationPropertyChanged("Paises");
                }
            }
        }

        /// <summary>
        /// References another Clientes instance, so the fixup here works on the same type as this
        /// entity.
        /// </summary>
        [DataMember()]
        public Clientes Clientes2
        {
            get
            {
                return this.relatedClient;
            }
            set
            {
                if ((this.relatedClient != value))
                {
                    Clientes previousValue = this.relatedClient;
                    this.relatedClient = value;
                    // Uses a FixUp-named method rather than a Set-named one, but is called at the
                    // same point with the previous value.
                    this.FixUpClientesRelation(previousValue);
                    this.OnNavigationPropertyChanged("Clientes2");
                }
            }
        }

        /// <summary>
        /// Backed by vendedores; FixUpVendedorRelation runs before the notification.
        /// </summary>
        [DataMember()]
        public Clientes_Vendedores Clientes_Vendedores
        {
            get
            {
                return this.vendedores;
            }
            set
            {
                if ((this.vendedores != value))
                {
                    Clientes_Vendedores previousValue = this.vendedores;
                    this.vendedores = value;
                    this.FixUpVendedorRelation(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_Vendedores");
                }
            }
        }

        /// <summary>
        /// Backed by especial; FixUpEspecialRelation receives the previous value.
        /// </summary>
        [DataMember()]
        public Clientes_Especial Clientes_Especial
        {
            get
            {
                return this.especial;
            }
            set
            {
                if ((this.especial != value))
                {
                    Clientes_Especial previousValue = this.especial;
                    this.especial = value;
                    this.FixUpEspecialRelation(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_Especial");
                }
            }
        }

        /// <summary>
        /// Backed by actividadesEcon; same sequence with FixUpActividadEconRelation.
        /// </summary>
        [DataMember()]
        public Empresas_ActividadesEcon Empresas_ActividadesEcon
        {
            get
            {
                return this.actividadesEcon;
            }
            set
            {
                if ((this.actividadesEcon != value))
                {
                    Empresas_ActividadesEcon previousValue = this.actividadesEcon;
                    this.actividadesEcon = value;
                    this.FixUpActividadEconRelation(previousValue);
                    this.OnNavigationPropertyChanged("Empresas_ActividadesEcon");
                }
            }
        }

        /// <summary>
        /// Backed by tiposRegimen; same sequence with FixUpTiposRegimenRelation.
        /// </summary>
        [DataMember()]
        public Clientes_TiposRegimen Clientes_TiposRegimen
        {
            get
            {
                return this.tiposRegimen;
            }
            set
            {
                if ((this.tiposRegimen != value))
                {
                    Clientes_TiposRegimen previousValue = this.tiposRegimen;
                    this.tiposRegimen = value;
                    this.FixUpTiposRegimenRelation(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_TiposRegimen");
                }
            }
        }

        /// <summary>
        /// Collection navigation: the getter never returns null, and the handler stays subscribed
        /// only to the collection currently held.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Citas_Clientes> Citas_Clientes
        {
            get
            {
                // Lazy creation means a new entity, or one whose collection was set to null, gets
                // an empty collection on next read.
                if ((this.citas == null))
                {
                    this.citas = new TrackableCollection<Citas_Clientes>();
                    // Subscribing at creation ensures items added to a lazily created collection
                    // still reach OnCitasClientesChanged.
                    this.citas.CollectionChanged += OnCitasClientesChanged;
                }
                return this.citas;
            }
            set
            {
                // Reference equality rather than !=, so reassigning the same instance does not
                // unsubscribe and resubscribe or raise a notification.
                if (!object.ReferenceEquals(this.citas, value))
                {
                    if ((this.citas != null))
                    {
                        // Detaching from the outgoing collection stops later edits to it from
                        // reaching this entity's handler.
                        this.citas.CollectionChanged -= OnCitasClientesChanged;
                    }
                    this.citas = value;
                    // A null value is accepted; no handler is attached, and the getter replaces it
                    // with a new empty collection when next read.
                    if ((this.citas != null))
                    {
                        this.citas.CollectionChanged += OnCitasClientesChanged;
                    }
                    // Raised only when the collection instance changes, not when items inside it
                    // change.
                    this.OnNavigationPropertyChanged("Citas_Clientes");
                }
            }
        }

        /// <summary>
        /// Same lazy creation and handler hand-over as Citas_Clientes, using
        /// OnBancosCodigosChanged.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Clientes_Bancos_Codigos> Clientes_Bancos_Codigos
        {
            get
            {
                if ((this.bancosCodigos == null))
                {
                    this.bancosCodigos = new TrackableCollection<Clientes_Bancos_Codigos>();
                    this.bancosCodigos.CollectionChanged += OnBancosCodigosChanged;
                }
                return this.bancosCodigos;
            }
            set
            {
                if (!object.ReferenceEquals(this.bancosCodigos, value))
                {
                    if ((this.bancosCodigos != null))
                    {
                        this.bancosCodigos.CollectionChanged -= OnBancosCodigosChanged;
                    }
                    this.bancosCodigos = value;
                    if ((this.bancosCodigos != null))
                    {
                        this.bancosCodigos.CollectionChanged += OnBancosCodigosChanged;
                    }
                    this.OnNavigationPropertyChanged("Clientes_Bancos_Codigos");
                }
            }
        }

        /// <summary>
        /// Holds the same item type as Clientes_Bancos_Codigos but is a separate collection with
        /// its own field and handler.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Clientes_Bancos_Codigos> Clientes_Bancos_Codigos1
        {
            get
            {
                if ((this.bancosCodigosSecondary == null))
                {
                    this.bancosCodigosSecondary = new TrackableCollection<Clientes_Bancos_Codigos>();
                    // This collection is wired to OnBancosCodigosReset, not
                    // OnBancosCodigosChanged, so its changes take a different handler path than
                    // the first bank-code collection.
                    this.bancosCodigosSecondary.CollectionChanged += OnBancosCodigosReset;
                }
                return this.bancosCodigosSecondary;
            }
            set
            {
                if (!object.ReferenceEquals(this.bancosCodigosSecondary, value))
                {
                    if ((this.bancosCodigosSecondary != null))
                    {
                        this.bancosCodigosSecondary.CollectionChanged -= OnBancosCodigosReset;
                    }
                    // The subscription is moved to the new instance just as in the other
                    // collection setters, keeping exactly one attachment per held collection.
                    this.bancosCodigosSecondary = value;
                    if ((this.bancosCodigosSecondary != null))
                    {
                        this.bancosCodigosSecondary.CollectionChanged += OnBancosCodigosReset;
                    }
                    this.OnNavigationPropertyChanged("Clientes_Bancos_Codigos1");
                }
            }
        }
    }
}
