/*
 * Exposes a client's one-to-many links as lazily created TrackableCollection properties, each
 * marked for data-contract serialization. Every property follows the same pattern. The getter
 * builds an empty collection on first read and hooks its CollectionChanged event to a handler of
 * its own. The setter moves that hook from the old collection to the new one, then reports the
 * swap through OnNavigationPropertyChanged with the property's name. The backing fields are the
 * only state, and each field is tied to exactly one handler, so a change in any collection reaches
 * that property's handler alone.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.Serialization;

    public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember puts this collection in the entity's data contract. Every navigation
        /// collection here carries the same attribute, so each one is serialized alongside the
        /// client's other members.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Contactos> Clientes_Contactos
        {
            // Because of lazy creation, this getter never returns null. The first read makes an
            // empty collection and wires OnContactosChanged, and later reads return that same
            // instance.
            get
            {
                if (contacts == null)
                {
                    contacts = new TrackableCollection<Clientes_Contactos>();
                    // Subscribing at creation makes additions and removals on a freshly made
                    // collection reach OnContactosChanged. Without it, items added through the
                    // getter would trigger no handler call.
                    contacts.CollectionChanged += OnContactosChanged;
                }
                return contacts;
            }
            set
            {
                // The comparison is by reference, not by content. Assigning the collection already
                // held skips the whole block, so nothing is detached and no change is reported.
                // Two different collections holding the same items still count as a change.
                if (!ReferenceEquals(contacts, value))
                {
                    if (contacts != null)
                    {
                        // Detaching from the outgoing collection first means later edits to it, by
                        // whoever still holds it, no longer call into this entity.
                        contacts.CollectionChanged -= OnContactosChanged;
                    }
                    contacts = value;
                    // A null value is stored as is and left unhooked. The next get then replaces
                    // the null with a new empty collection and wires it.
                    if (contacts != null)
                    {
                        contacts.CollectionChanged += OnContactosChanged;
                    }
                    // Notification comes last, after the new collection is stored and wired, so
                    // anything reacting to it reads the new collection. The name is a string
                    // literal and would not follow a rename of the property.
                    OnNavigationPropertyChanged("Clientes_Contactos");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_DocRecursos> Clientes_DocRecursos
        {
            get
            {
                // The first read of Clientes_DocRecursos allocates the collection, even when the
                // caller only checks its Count.
                if (docResources == null)
                {
                    docResources = new TrackableCollection<Clientes_DocRecursos>();
                    docResources.CollectionChanged += OnDocRecursosChanged;
                }
                return docResources;
            }
            set
            {
                // Trace: with docResources holding collection A, assigning B detaches
                // OnDocRecursosChanged from A, stores B, attaches the handler to B and reports
                // Clientes_DocRecursos. Assigning B a second time then does nothing.
                if (!ReferenceEquals(docResources, value))
                {
                    if (docResources != null)
                    {
                        docResources.CollectionChanged -= OnDocRecursosChanged;
                    }
                    docResources = value;
                    if (docResources != null)
                    {
                        docResources.CollectionChanged += OnDocRecursosChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_DocRecursos");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Empleados_Bancos> Clientes_Empleados_Bancos
        {
            get
            {
                // The getter creates an empty collection wired to OnEmpleadosBancosChanged the
                // first time the field is null.
                if (employeeBanks == null)
                {
                    employeeBanks = new TrackableCollection<Clientes_Empleados_Bancos>();
                    employeeBanks.CollectionChanged += OnEmpleadosBancosChanged;
                }
                return employeeBanks;
            }
            set
            {
                if (!ReferenceEquals(employeeBanks, value))
                {
                    if (employeeBanks != null)
                    {
                        employeeBanks.CollectionChanged -= OnEmpleadosBancosChanged;
                    }
                    // Assigning null removes OnEmpleadosBancosChanged from the old collection and
                    // leaves employeeBanks null. The following null check skips subscription, and
                    // Clientes_Empleados_Bancos is still reported as changed.
                    employeeBanks = value;
                    if (employeeBanks != null)
                    {
                        employeeBanks.CollectionChanged += OnEmpleadosBancosChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Empleados_Bancos");
                }
            }
        }

        /// <summary>
        /// Clientes_Empleados1 through Clientes_Empleados8 all hold Clientes_Empleados items but
        /// keep separate fields. An item added to one does not appear in the others, and each
        /// collection routes its events to a different handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados1
        {
            get
            {
                if (employeeSet1 == null)
                {
                    employeeSet1 = new TrackableCollection<Clientes_Empleados>();
                    // OnEmpleadosChanged belongs to this collection only. The setter below must
                    // detach and reattach this same method, or an outgoing collection would keep
                    // calling into this entity.
                    employeeSet1.CollectionChanged += OnEmpleadosChanged;
                }
                return employeeSet1;
            }
            set
            {
                if (!ReferenceEquals(employeeSet1, value))
                {
                    if (employeeSet1 != null)
                    {
                        employeeSet1.CollectionChanged -= OnEmpleadosChanged;
                    }
                    // After this assignment, employeeSet1 and the caller's reference point to one
                    // collection, so the caller's later edits also raise events into
                    // OnEmpleadosChanged.
                    employeeSet1 = value;
                    if (employeeSet1 != null)
                    {
                        employeeSet1.CollectionChanged += OnEmpleadosChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Empleados1");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados2
        {
            get
            {
                if (employeeSet2 == null)
                {
                    employeeSet2 = new TrackableCollection<Clientes_Empleados>();
                    // OnEmpleadosRemoved is attached to CollectionChanged as a whole, so it
                    // receives every action on Clientes_Empleados2, additions included. Any
                    // filtering by action would have to happen inside the handler.
                    employeeSet2.CollectionChanged += OnEmpleadosRemoved;
                }
                return employeeSet2;
            }
            set
            {
                if (!ReferenceEquals(employeeSet2, value))
                {
                    if (employeeSet2 != null)
                    {
                        // Detaching must name the same handler the getter attached; a different
                        // method here would leave OnEmpleadosRemoved still hooked to the old
                        // collection.
                        employeeSet2.CollectionChanged -= OnEmpleadosRemoved;
                    }
                    employeeSet2 = value;
                    if (employeeSet2 != null)
                    {
                        employeeSet2.CollectionChanged += OnEmpleadosRemoved;
                    }
                    OnNavigationPropertyChanged("Clientes_Empleados2");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados3
        {
            get
            {
                if (employeeSet3 == null)
                {
                    employeeSet3 = new TrackableCollection<Clientes_Empleados>();
                    // The handler for Clientes_Empleados3 is OnRipsEncabezadosChanged. Its name
                    // appears in three places (the getter's subscription and the setter's detach
                    // and attach), which must change together.
                    employeeSet3.CollectionChanged += OnRipsEncabezadosChanged;
                }
                return employeeSet3;
            }
            set
            {
                if (!ReferenceEquals(employeeSet3, value))
                {
                    if (employeeSet3 != null)
                    {
                        employeeSet3.CollectionChanged -= OnRipsEncabezadosChanged;
                    }
                    employeeSet3 = value;
                    if (employeeSet3 != null)
                    {
                        employeeSet3.CollectionChanged += OnRipsEncabezadosChanged;
                    }
                    // The reported name is Clientes_Empleados3, the property's own name, not the
                    // handler's.
                    OnNavigationPropertyChanged("Clientes_Empleados3");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados4
        {
            get
            {
                if (employeeSet4 == null)
                {
                    employeeSet4 = new TrackableCollection<Clientes_Empleados>();
                    // Clientes_Empleados4 routes its events to OnClientesEmpleadosChanged, a
                    // handler separate from the one used by Clientes_Empleados1.
                    employeeSet4.CollectionChanged += OnClientesEmpleadosChanged;
                }
                return employeeSet4;
            }
            set
            {
                if (!ReferenceEquals(employeeSet4, value))
                {
                    if (employeeSet4 != null)
                    {
                        employeeSet4.CollectionChanged -= OnClientesEmpleadosChanged;
                    }
                    employeeSet4 = value;
                    if (employeeSet4 != null)
                    {
                        employeeSet4.CollectionChanged += OnClientesEmpleadosChanged;
                    }
                    // Reached only when a different reference is assigned, so rereading
                    // Clientes_Empleados4 and assigning it back reports nothing.
                    OnNavigationPropertyChanged("Clientes_Empleados4");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados5
        {
            get
            {
                if (employeeSet5 == null)
                {
                    employeeSet5 = new TrackableCollection<Clientes_Empleados>();
                    // OnClientesEmpleadosReplaced receives every CollectionChanged event from
                    // Clientes_Empleados5, whatever the action; the event is not limited to
                    // replacements.
                    employeeSet5.CollectionChanged += OnClientesEmpleadosReplaced;
                }
                return employeeSet5;
            }
            set
            {
                if (!ReferenceEquals(employeeSet5, value))
                {
                    if (employeeSet5 != null)
                    {
                        employeeSet5.CollectionChanged -= OnClientesEmpleadosReplaced;
                    }
                    employeeSet5 = value;
                    if (employeeSet5 != null)
                    {
                        employeeSet5.CollectionChanged += OnClientesEmpleadosReplaced;
                    }
                    // Notification follows the handler swap, so a listener that reads
                    // Clientes_Empleados5 gets the collection already wired to
                    // OnClientesEmpleadosReplaced.
                    OnNavigationPropertyChanged("Clientes_Empleados5");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados6
        {
            get
            {
                if (employeeSet6 == null)
                {
                    employeeSet6 = new TrackableCollection<Clientes_Empleados>();
                    // Clientes_Empleados6 is wired to OnClientesEmpleadosRemoved on creation;
                    // clearing this collection raises one event for the handler instead of one per
                    // item.
                    employeeSet6.CollectionChanged += OnClientesEmpleadosRemoved;
                }
                return employeeSet6;
            }
            set
            {
                if (!ReferenceEquals(employeeSet6, value))
                {
                    if (employeeSet6 != null)
                    {
                        // Skipped when the field is null, as after a null assignment, since there
                        // is no old collection to detach from.
                        employeeSet6.CollectionChanged -= OnClientesEmpleadosRemoved;
                    }
                    employeeSet6 = value;
                    if (employeeSet6 != null)
                    {
                        employeeSet6.CollectionChanged += OnClientesEmpleadosRemoved;
                    }
                    OnNavigationPropertyChanged("Clientes_Empleados6");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados7
        {
            get
            {
                if (employeeSet7 == null)
                {
                    employeeSet7 = new TrackableCollection<Clientes_Empleados>();
                    // Clientes_Empleados7 sends its events to OnClientesEmpleadosAssigned, which
                    // also receives additions and removals, not only assignments.
                    employeeSet7.CollectionChanged += OnClientesEmpleadosAssigned;
                }
                return employeeSet7;
            }
            set
            {
                if (!ReferenceEquals(employeeSet7, value))
                {
                    if (employeeSet7 != null)
                    {
                        employeeSet7.CollectionChanged -= OnClientesEmpleadosAssigned;
                    }
                    // Replacing the collection raises no CollectionChanged event for the items it
                    // holds. Only the navigation notification below reports the swap.
                    employeeSet7 = value;
                    if (employeeSet7 != null)
                    {
                        employeeSet7.CollectionChanged += OnClientesEmpleadosAssigned;
                    }
                    OnNavigationPropertyChanged("Clientes_Empleados7");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Empleados> Clientes_Empleados8
        {
            get
            {
                if (employeeSet8 == null)
                {
                    employeeSet8 = new TrackableCollection<Clientes_Empleados>();
                    // Clientes_Empleados8, the last of the eight employee collections, is wired to
                    // OnClientesEmpleadosUpdated.
                    employeeSet8.CollectionChanged += OnClientesEmpleadosUpdated;
                }
                return employeeSet8;
            }
            set
            {
                if (!ReferenceEquals(employeeSet8, value))
                {
                    if (employeeSet8 != null)
                    {
                        employeeSet8.CollectionChanged -= OnClientesEmpleadosUpdated;
                    }
                    employeeSet8 = value;
                    if (employeeSet8 != null)
                    {
                        employeeSet8.CollectionChanged += OnClientesEmpleadosUpdated;
                    }
                    // Reported under Clientes_Empleados8, matching the property name exactly.
                    OnNavigationPropertyChanged("Clientes_Empleados8");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica_Diagnostico> Clientes_Historia_Clinica_Diagnostico
        {
            get
            {
                // The diagnosis collection is allocated on first read and tied to
                // OnDiagnosticosChanged.
                if (diagnoses == null)
                {
                    diagnoses = new TrackableCollection<Clientes_Historia_Clinica_Diagnostico>();
                    diagnoses.CollectionChanged += OnDiagnosticosChanged;
                }
                return diagnoses;
            }
            set
            {
                if (!ReferenceEquals(diagnoses, value))
                {
                    if (diagnoses != null)
                    {
                        diagnoses.CollectionChanged -= OnDiagnosticosChanged;
                    }
                    // Storing the new value before attaching means the attach step below acts on
                    // the incoming collection, not on the outgoing one.
                    diagnoses = value;
                    if (diagnoses != null)
                    {
                        diagnoses.CollectionChanged += OnDiagnosticosChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Historia_Clinica_Diagnostico");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos
        {
            get
            {
                if (prospects == null)
                {
                    prospects = new TrackableCollection<Clientes_Prospectos>();
                    // Clientes_Prospectos, Clientes_Prospectos1 and Clientes_Prospectos2 share an
                    // element type but use OnProspectosChanged, OnProspectosReplaced and
                    // OnProspectosAssigned respectively.
                    prospects.CollectionChanged += OnProspectosChanged;
                }
                return prospects;
            }
            set
            {
                if (!ReferenceEquals(prospects, value))
                {
                    if (prospects != null)
                    {
                        prospects.CollectionChanged -= OnProspectosChanged;
                    }
                    prospects = value;
                    if (prospects != null)
                    {
                        prospects.CollectionChanged += OnProspectosChanged;
                    }
                    // Sent once per effective swap. Assigning a new collection of the same
                    // prospects still raises this notification.
                    OnNavigationPropertyChanged("Clientes_Prospectos");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos1
        {
            get
            {
                if (prospectSet1 == null)
                {
                    prospectSet1 = new TrackableCollection<Clientes_Prospectos>();
                    // OnProspectosReplaced is hooked to every action on Clientes_Prospectos1, not
                    // only to replacements.
                    prospectSet1.CollectionChanged += OnProspectosReplaced;
                }
                return prospectSet1;
            }
            set
            {
                if (!ReferenceEquals(prospectSet1, value))
                {
                    if (prospectSet1 != null)
                    {
                        prospectSet1.CollectionChanged -= OnProspectosReplaced;
                    }
                    prospectSet1 = value;
                    if (prospectSet1 != null)
                    {
                        prospectSet1.CollectionChanged += OnProspectosReplaced;
                    }
                    OnNavigationPropertyChanged("Clientes_Prospectos1");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos2
        {
            get
            {
                if (prospectSet2 == null)
                {
                    prospectSet2 = new TrackableCollection<Clientes_Prospectos>();
                    // Clientes_Prospectos2 starts empty on first read and reports its changes to
                    // OnProspectosAssigned.
                    prospectSet2.CollectionChanged += OnProspectosAssigned;
                }
                return prospectSet2;
            }
            set
            {
                if (!ReferenceEquals(prospectSet2, value))
                {
                    if (prospectSet2 != null)
                    {
                        prospectSet2.CollectionChanged -= OnProspectosAssigned;
                    }
                    prospectSet2 = value;
                    if (prospectSet2 != null)
                    {
                        prospectSet2.CollectionChanged += OnProspectosAssigned;
                    }
                    // The literal matches the property name; renaming the property without
                    // updating this string would report a name that no longer exists.
                    OnNavigationPropertyChanged("Clientes_Prospectos2");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Clientes_Prospectos_Seguim> Clientes_Prospectos_Seguim
        {
            get
            {
                if (prospectFollowUps == null)
                {
                    prospectFollowUps = new TrackableCollection<Clientes_Prospectos_Seguim>();
                    // The follow-up collection is created empty and wired to OnSeguimientosChanged
                    // on first access.
                    prospectFollowUps.CollectionChanged += OnSeguimientosChanged;
                }
                return prospectFollowUps;
            }
            set
            {
                if (!ReferenceEquals(prospectFollowUps, value))
                {
                    if (prospectFollowUps != null)
                    {
                        prospectFollowUps.CollectionChanged -= OnSeguimientosChanged;
                    }
                    prospectFollowUps = value;
                    if (prospectFollowUps != null)
                    {
                        // Reattached only for a non-null value, so a null assignment leaves
                        // OnSeguimientosChanged unhooked until the next get.
                        prospectFollowUps.CollectionChanged += OnSeguimientosChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Prospectos_Seguim");
                }
            }
        }

        /// <summary>
        /// The element type is Clientes itself, so one client can hold other client entities, and
        /// even itself, in this collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes> Clientes1
        {
            get
            {
                if (customerSet == null)
                {
                    customerSet = new TrackableCollection<Clientes>();
                    // OnClientesChanged receives changes to this nested client collection, not
                    // changes to the client's own scalar values.
                    customerSet.CollectionChanged += OnClientesChanged;
                }
                return customerSet;
            }
            set
            {
                if (!ReferenceEquals(customerSet, value))
                {
                    if (customerSet != null)
                    {
                        customerSet.CollectionChanged -= OnClientesChanged;
                    }
                    customerSet = value;
                    if (customerSet != null)
                    {
                        customerSet.CollectionChanged += OnClientesChanged;
                    }
                    // Reported under Clientes1, which completes the pattern shared by every
                    // navigation collection in this class.
                    OnNavigationPropertyChanged("Clientes1");
                }
            }
        }
    }
}
