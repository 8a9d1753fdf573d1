/*
 * Gives the Clientes entity a set of serializable child collections, each stored in a private
 * field and kept wired to its own CollectionChanged handler. Every getter creates an empty
 * TrackableCollection on first read, so callers never get null back, and attaches the handler at
 * that moment. Every setter detaches the handler from the old collection, stores the new one,
 * attaches the handler to it and then calls OnNavigationPropertyChanged with the property's name
 * as a string. Several element types appear more than once (Usuarios_Tareas and Encabezados twice,
 * Encabezados_Mov and Clientes_Historia_Clinica three times), and each copy has its own field and
 * its own handler.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.Serialization;

    public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
    {

        /// <summary>
        /// DataMember puts this collection into the data contract, so serializing reads it through
        /// the getter below. On an entity whose field is still null, that read creates and hooks an
        /// empty collection rather than writing null.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuarios_Tareas> Usuarios_Tareas
        {
            // Lazy creation means a fresh entity can take Usuarios_Tareas.Add(x) with no null
            // check. Creating the collection here does not call OnNavigationPropertyChanged; only
            // the setter reports a navigation change.
            get
            {
                if (usuariosTareas == null)
                {
                    usuariosTareas = new TrackableCollection<Usuarios_Tareas>();
                    // The handler is attached at creation, so items added to a lazily made
                    // collection raise CollectionChanged into this entity just as items added to a
                    // collection passed to the setter do.
                    usuariosTareas.CollectionChanged += OnUsuariosTareasChanged;
                }
                return usuariosTareas;
            }
            set
            {
                // Assigning the instance already held does nothing. Without this check, the same
                // handler would be removed and added back, and a navigation change would be
                // reported although nothing changed.
                if (!ReferenceEquals(usuariosTareas, value))
                {
                    if (usuariosTareas != null)
                    {
                        // Detaching before the field is overwritten stops the old collection from
                        // raising changes into this entity once it no longer belongs here. Other
                        // code may still hold and edit that old collection.
                        usuariosTareas.CollectionChanged -= OnUsuariosTareasChanged;
                    }
                    usuariosTareas = value;
                    // The setter accepts null. The field then stays null only until the next read,
                    // when the getter creates a new empty collection, and that creation raises no
                    // navigation notification.
                    if (usuariosTareas != null)
                    {
                        usuariosTareas.CollectionChanged += OnUsuariosTareasChanged;
                    }
                    // This is reported last, after the new collection is stored and hooked, so
                    // anything reacting to the notification reads the new value. The string must
                    // match the property name exactly, because renaming the property without
                    // changing it would report a name that no longer exists.
                    OnNavigationPropertyChanged("Usuarios_Tareas");
                }
            }
        }
        /// <summary>
        /// A null value here means the collection was never created or was cleared through the
        /// setter. It is only ever read and written through the property above.
        /// </summary>
        private TrackableCollection<Usuarios_Tareas> usuariosTareas;
    
        /// <summary>
        /// This is a second collection of the same element type as Usuarios_Tareas. It is kept in
        /// its own field with its own handler, OnUsuariosTareasLinkChanged, so changes to one list
        /// never reach the other's handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Usuarios_Tareas> Usuarios_Tareas1
        {
            get
            {
                if (usuariosTareasSecond == null)
                {
                    usuariosTareasSecond = new TrackableCollection<Usuarios_Tareas>();
                    // The handler named here must be the same one named in both setter branches
                    // below.
                    usuariosTareasSecond.CollectionChanged += OnUsuariosTareasLinkChanged;
                }
                return usuariosTareasSecond;
            }
            set
            {
                if (!ReferenceEquals(usuariosTareasSecond, value))
                {
                    if (usuariosTareasSecond != null)
                    {
                        // If the handler name is changed in only one of the three places, this -=
                        // no longer removes what += added, and a replaced collection keeps raising
                        // changes into this entity.
                        usuariosTareasSecond.CollectionChanged -= OnUsuariosTareasLinkChanged;
                    }
                    usuariosTareasSecond = value;
                    if (usuariosTareasSecond != null)
                    {
                        usuariosTareasSecond.CollectionChanged += OnUsuariosTareasLinkChanged;
                    }
                    // This reports the suffixed name "Usuarios_Tareas1". If a block is copied
                    // without updating this string, the notification names the wrong property.
                    OnNavigationPropertyChanged("Usuarios_Tareas1");
                }
            }
        }
        private TrackableCollection<Usuarios_Tareas> usuariosTareasSecond;
    
        /// <summary>
        /// This is the first of three Encabezados_Mov collections. Its handler is
        /// OnEncabezadosMovChanged, while the other two use OnHeaderMovementsChanged and
        /// OnHeaderMovementsSecondaryChanged, so the handler names do not follow the property
        /// suffixes.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov
        {
            get
            {
                if (encabezadosMov == null)
                {
                    encabezadosMov = new TrackableCollection<Encabezados_Mov>();
                    encabezadosMov.CollectionChanged += OnEncabezadosMovChanged;
                }
                return encabezadosMov;
            }
            set
            {
                if (!ReferenceEquals(encabezadosMov, value))
                {
                    if (encabezadosMov != null)
                    {
                        encabezadosMov.CollectionChanged -= OnEncabezadosMovChanged;
                    }
                    encabezadosMov = value;
                    if (encabezadosMov != null)
                    {
                        encabezadosMov.CollectionChanged += OnEncabezadosMovChanged;
                    }
                    OnNavigationPropertyChanged("Encabezados_Mov");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov> encabezadosMov;
    
        /// <summary>
        /// Encabezados_Mov1 pairs with OnHeaderMovementsChanged. When tracing which handler a
        /// change reaches, look up the += line rather than relying on the suffix.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov1
        {
            get
            {
                if (encabezadosMovSecond == null)
                {
                    encabezadosMovSecond = new TrackableCollection<Encabezados_Mov>();
                    encabezadosMovSecond.CollectionChanged += OnHeaderMovementsChanged;
                }
                return encabezadosMovSecond;
            }
            set
            {
                // ReferenceEquals compares identity, not content. A different collection holding
                // the same items still counts as a change, so it is swapped in and reported.
                if (!ReferenceEquals(encabezadosMovSecond, value))
                {
                    if (encabezadosMovSecond != null)
                    {
                        encabezadosMovSecond.CollectionChanged -= OnHeaderMovementsChanged;
                    }
                    encabezadosMovSecond = value;
                    if (encabezadosMovSecond != null)
                    {
                        encabezadosMovSecond.CollectionChanged += OnHeaderMovementsChanged;
                    }
                    OnNavigationPropertyChanged("Encabezados_Mov1");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov> encabezadosMovSecond;
    
        /// <summary>
        /// Encabezados_Mov2 is the third collection of this element type and is wired to
        /// OnHeaderMovementsSecondaryChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov2
        {
            get
            {
                if (encabezadosMovThird == null)
                {
                    encabezadosMovThird = new TrackableCollection<Encabezados_Mov>();
                    encabezadosMovThird.CollectionChanged += OnHeaderMovementsSecondaryChanged;
                }
                return encabezadosMovThird;
            }
            set
            {
                if (!ReferenceEquals(encabezadosMovThird, value))
                {
                    if (encabezadosMovThird != null)
                    {
                        encabezadosMovThird.CollectionChanged -= OnHeaderMovementsSecondaryChanged;
                    }
                    // For example, if this field holds collection A and collection B is assigned,
                    // A loses the handler, the field becomes B, B gains the handler and
                    // "Encabezados_Mov2" is reported. Assigning B a second time stops at the
                    // identity check.
                    encabezadosMovThird = value;
                    if (encabezadosMovThird != null)
                    {
                        encabezadosMovThird.CollectionChanged += OnHeaderMovementsSecondaryChanged;
                    }
                    OnNavigationPropertyChanged("Encabezados_Mov2");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov> encabezadosMovThird;
    
        /// <summary>
        /// Clientes_Antecedentes_Medicos is the only collection of its element type on this entity
        /// and is wired to OnMedicalBackgroundsChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Antecedentes_Medicos> Clientes_Antecedentes_Medicos
        {
            get
            {
                if (clientesAntecedentesMedicos == null)
                {
                    clientesAntecedentesMedicos = new TrackableCollection<Clientes_Antecedentes_Medicos>();
                    clientesAntecedentesMedicos.CollectionChanged += OnMedicalBackgroundsChanged;
                }
                return clientesAntecedentesMedicos;
            }
            set
            {
                // The same detach, store, attach and notify order applies here. Reordering the
                // steps would either leave the old collection hooked or report the change before
                // the new value is readable.
                if (!ReferenceEquals(clientesAntecedentesMedicos, value))
                {
                    if (clientesAntecedentesMedicos != null)
                    {
                        clientesAntecedentesMedicos.CollectionChanged -= OnMedicalBackgroundsChanged;
                    }
                    clientesAntecedentesMedicos = value;
                    if (clientesAntecedentesMedicos != null)
                    {
                        clientesAntecedentesMedicos.CollectionChanged += OnMedicalBackgroundsChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Antecedentes_Medicos");
                }
            }
        }
        private TrackableCollection<Clientes_Antecedentes_Medicos> clientesAntecedentesMedicos;
    
        /// <summary>
        /// This is the first of three Clientes_Historia_Clinica collections. The three use the
        /// handlers OnClinicalHistoriesChanged, OnClinicalHistoriesSecondaryChanged and
        /// OnClinicalHistoriesTertiaryChanged in that order.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica
        {
            get
            {
                if (clientesHistoriaClinica == null)
                {
                    clientesHistoriaClinica = new TrackableCollection<Clientes_Historia_Clinica>();
                    clientesHistoriaClinica.CollectionChanged += OnClinicalHistoriesChanged;
                }
                return clientesHistoriaClinica;
            }
            set
            {
                if (!ReferenceEquals(clientesHistoriaClinica, value))
                {
                    if (clientesHistoriaClinica != null)
                    {
                        clientesHistoriaClinica.CollectionChanged -= OnClinicalHistoriesChanged;
                    }
                    clientesHistoriaClinica = value;
                    if (clientesHistoriaClinica != null)
                    {
                        clientesHistoriaClinica.CollectionChanged += OnClinicalHistoriesChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }
        private TrackableCollection<Clientes_Historia_Clinica> clientesHistoriaClinica;
    
        /// <summary>
        /// Clientes_Historia_Clinica1 holds a separate list of the same element type. Adding an
        /// item here does not put it into Clientes_Historia_Clinica or Clientes_Historia_Clinica2.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica1
        {
            get
            {
                if (clientesHistoriaClinicaSecond == null)
                {
                    clientesHistoriaClinicaSecond = new TrackableCollection<Clientes_Historia_Clinica>();
                    clientesHistoriaClinicaSecond.CollectionChanged += OnClinicalHistoriesSecondaryChanged;
                }
                return clientesHistoriaClinicaSecond;
            }
            set
            {
                if (!ReferenceEquals(clientesHistoriaClinicaSecond, value))
                {
                    if (clientesHistoriaClinicaSecond != null)
                    {
                        clientesHistoriaClinicaSecond.CollectionChanged -= OnClinicalHistoriesSecondaryChanged;
                    }
                    clientesHistoriaClinicaSecond = value;
                    if (clientesHistoriaClinicaSecond != null)
                    {
                        clientesHistoriaClinicaSecond.CollectionChanged += OnClinicalHistoriesSecondaryChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Historia_Clinica1");
                }
            }
        }
        private TrackableCollection<Clientes_Historia_Clinica> clientesHistoriaClinicaSecond;
    
        /// <summary>
        /// Clientes_Historia_Clinica2 is the third list of this type. Its field, handler and
        /// notification string all carry the third-position naming and must be changed together.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica2
        {
            get
            {
                if (clientesHistoriaClinicaThird == null)
                {
                    clientesHistoriaClinicaThird = new TrackableCollection<Clientes_Historia_Clinica>();
                    clientesHistoriaClinicaThird.CollectionChanged += OnClinicalHistoriesTertiaryChanged;
                }
                return clientesHistoriaClinicaThird;
            }
            set
            {
                if (!ReferenceEquals(clientesHistoriaClinicaThird, value))
                {
                    if (clientesHistoriaClinicaThird != null)
                    {
                        clientesHistoriaClinicaThird.CollectionChanged -= OnClinicalHistoriesTertiaryChanged;
                    }
                    clientesHistoriaClinicaThird = value;
                    if (clientesHistoriaClinicaThird != null)
                    {
                        clientesHistoriaClinicaThird.CollectionChanged += OnClinicalHistoriesTertiaryChanged;
                    }
                    // The suffix "2" in this string is what separates this notification from those
                    // of the other two Clientes_Historia_Clinica properties.
                    OnNavigationPropertyChanged("Clientes_Historia_Clinica2");
                }
            }
        }
        private TrackableCollection<Clientes_Historia_Clinica> clientesHistoriaClinicaThird;
    
        /// <summary>
        /// Clientes_Direcciones is wired to OnAddressesChanged and follows the same lazy creation
        /// and replace rules as the properties above.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Direcciones> Clientes_Direcciones
        {
            get
            {
                if (clientesDirecciones == null)
                {
                    clientesDirecciones = new TrackableCollection<Clientes_Direcciones>();
                    clientesDirecciones.CollectionChanged += OnAddressesChanged;
                }
                return clientesDirecciones;
            }
            set
            {
                if (!ReferenceEquals(clientesDirecciones, value))
                {
                    if (clientesDirecciones != null)
                    {
                        clientesDirecciones.CollectionChanged -= OnAddressesChanged;
                    }
                    clientesDirecciones = value;
                    if (clientesDirecciones != null)
                    {
                        clientesDirecciones.CollectionChanged += OnAddressesChanged;
                    }
                    OnNavigationPropertyChanged("Clientes_Direcciones");
                }
            }
        }
        private TrackableCollection<Clientes_Direcciones> clientesDirecciones;
    
        /// <summary>
        /// MediosMag_CuentasFormato is wired to OnMagneticAccountFormatsChanged. Reading it on an
        /// entity that never had one set allocates an empty collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<MediosMag_CuentasFormato> MediosMag_CuentasFormato
        {
            get
            {
                if (mediosMagCuentasFormato == null)
                {
                    mediosMagCuentasFormato = new TrackableCollection<MediosMag_CuentasFormato>();
                    mediosMagCuentasFormato.CollectionChanged += OnMagneticAccountFormatsChanged;
                }
                return mediosMagCuentasFormato;
            }
            set
            {
                if (!ReferenceEquals(mediosMagCuentasFormato, value))
                {
                    if (mediosMagCuentasFormato != null)
                    {
                        mediosMagCuentasFormato.CollectionChanged -= OnMagneticAccountFormatsChanged;
                    }
                    mediosMagCuentasFormato = value;
                    if (mediosMagCuentasFormato != null)
                    {
                        mediosMagCuentasFormato.CollectionChanged += OnMagneticAccountFormatsChanged;
                    }
                    OnNavigationPropertyChanged("MediosMag_CuentasFormato");
                }
            }
        }
        private TrackableCollection<MediosMag_CuentasFormato> mediosMagCuentasFormato;
    
        /// <summary>
        /// Impuestos_Tipos is wired to OnTaxTypesChanged. As with every property here, a null
        /// assignment is replaced by a fresh empty collection on the next read.
        /// </summary>
        [DataMember]
        public TrackableCollection<Impuestos_Tipos> Impuestos_Tipos
        {
            get
            {
                if (impuestosTipos == null)
                {
                    impuestosTipos = new TrackableCollection<Impuestos_Tipos>();
                    impuestosTipos.CollectionChanged += OnTaxTypesChanged;
                }
                return impuestosTipos;
            }
            set
            {
                if (!ReferenceEquals(impuestosTipos, value))
                {
                    if (impuestosTipos != null)
                    {
                        impuestosTipos.CollectionChanged -= OnTaxTypesChanged;
                    }
                    impuestosTipos = value;
                    if (impuestosTipos != null)
                    {
                        impuestosTipos.CollectionChanged += OnTaxTypesChanged;
                    }
                    OnNavigationPropertyChanged("Impuestos_Tipos");
                }
            }
        }
        private TrackableCollection<Impuestos_Tipos> impuestosTipos;
    
        /// <summary>
        /// The property name differs from its field empresas only in case. Inside this getter and
        /// setter only the lower-case field may be used, because naming the property there would
        /// call itself without end.
        /// </summary>
        [DataMember]
        public TrackableCollection<Empresas> Empresas
        {
            get
            {
                if (empresas == null)
                {
                    empresas = new TrackableCollection<Empresas>();
                    empresas.CollectionChanged += OnCompaniesChanged;
                }
                return empresas;
            }
            set
            {
                if (!ReferenceEquals(empresas, value))
                {
                    if (empresas != null)
                    {
                        empresas.CollectionChanged -= OnCompaniesChanged;
                    }
                    empresas = value;
                    if (empresas != null)
                    {
                        empresas.CollectionChanged += OnCompaniesChanged;
                    }
                    OnNavigationPropertyChanged("Empresas");
                }
            }
        }
        private TrackableCollection<Empresas> empresas;
    
        /// <summary>
        /// Encabezados_Cierres is wired to OnClosingHeadersChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Cierres> Encabezados_Cierres
        {
            get
            {
                if (encabezadosCierres == null)
                {
                    encabezadosCierres = new TrackableCollection<Encabezados_Cierres>();
                    encabezadosCierres.CollectionChanged += OnClosingHeadersChanged;
                }
                return encabezadosCierres;
            }
            set
            {
                if (!ReferenceEquals(encabezadosCierres, value))
                {
                    if (encabezadosCierres != null)
                    {
                        encabezadosCierres.CollectionChanged -= OnClosingHeadersChanged;
                    }
                    encabezadosCierres = value;
                    if (encabezadosCierres != null)
                    {
                        encabezadosCierres.CollectionChanged += OnClosingHeadersChanged;
                    }
                    OnNavigationPropertyChanged("Encabezados_Cierres");
                }
            }
        }
        private TrackableCollection<Encabezados_Cierres> encabezadosCierres;
    
        /// <summary>
        /// FacturacionElectronica_ResponsabilidadFiscal is wired to OnTaxResponsibilitiesChanged.
        /// The notification string below spells out the full property name.
        /// </summary>
        [DataMember]
        public TrackableCollection<FacturacionElectronica_ResponsabilidadFiscal> FacturacionElectronica_ResponsabilidadFiscal
        {
            get
            {
                if (facturacionElectronicaResponsabilidadFiscal == null)
                {
                    facturacionElectronicaResponsabilidadFiscal = new TrackableCollection<FacturacionElectronica_ResponsabilidadFiscal>();
                    facturacionElectronicaResponsabilidadFiscal.CollectionChanged += OnTaxResponsibilitiesChanged;
                }
                return facturacionElectronicaResponsabilidadFiscal;
            }
            set
            {
                if (!ReferenceEquals(facturacionElectronicaResponsabilidadFiscal, value))
                {
                    if (facturacionElectronicaResponsabilidadFiscal != null)
                    {
                        facturacionElectronicaResponsabilidadFiscal.CollectionChanged -= OnTaxResponsibilitiesChanged;
                    }
                    facturacionElectronicaResponsabilidadFiscal = value;
                    if (facturacionElectronicaResponsabilidadFiscal != null)
                    {
                        facturacionElectronicaResponsabilidadFiscal.CollectionChanged += OnTaxResponsibilitiesChanged;
                    }
                    OnNavigationPropertyChanged("FacturacionElectronica_ResponsabilidadFiscal");
                }
            }
        }
        private TrackableCollection<FacturacionElectronica_ResponsabilidadFiscal> facturacionElectronicaResponsabilidadFiscal;
    
        /// <summary>
        /// This is the first of two Encabezados collections and is wired to OnHeadersChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if (encabezados == null)
                {
                    encabezados = new TrackableCollection<Encabezados>();
                    encabezados.CollectionChanged += OnHeadersChanged;
                }
                return encabezados;
            }
            set
            {
                if (!ReferenceEquals(encabezados, value))
                {
                    if (encabezados != null)
                    {
                        encabezados.CollectionChanged -= OnHeadersChanged;
                    }
                    encabezados = value;
                    if (encabezados != null)
                    {
                        encabezados.CollectionChanged += OnHeadersChanged;
                    }
                    OnNavigationPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> encabezados;
    
        /// <summary>
        /// Encabezados1 is a second collection of Encabezados with its own handler,
        /// OnHeadersSecondaryChanged. Items in it are independent of those in Encabezados.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados> Encabezados1
        {
            get
            {
                if (encabezadosSecond == null)
                {
                    encabezadosSecond = new TrackableCollection<Encabezados>();
                    encabezadosSecond.CollectionChanged += OnHeadersSecondaryChanged;
                }
                return encabezadosSecond;
            }
            set
            {
                // The same instance assigned again is ignored, so re-setting this property during
                // a notification raises no further OnNavigationPropertyChanged call.
                if (!ReferenceEquals(encabezadosSecond, value))
                {
                    if (encabezadosSecond != null)
                    {
                        encabezadosSecond.CollectionChanged -= OnHeadersSecondaryChanged;
                    }
                    encabezadosSecond = value;
                    if (encabezadosSecond != null)
                    {
                        encabezadosSecond.CollectionChanged += OnHeadersSecondaryChanged;
                    }
                    // This reports "Encabezados1", matching the property name, and is sent only
                    // after the new collection is in place and hooked.
                    OnNavigationPropertyChanged("Encabezados1");
                }
            }
        }
        /// <summary>
        /// This field is read and written only through Encabezados1. It is null until first read or
        /// after null is assigned.
        /// </summary>
        private TrackableCollection<Encabezados> encabezadosSecond;
    }
}
