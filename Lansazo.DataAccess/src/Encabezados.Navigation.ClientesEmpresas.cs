/*
 * Holds the scalar values and related objects of a header entity, with each property raising
 * change notifications only when its stored value actually changes. Plain scalar setters compare,
 * assign and then call OnPropertyChanged. The two key setters FeIdTipoIngreso and IdDocReferido
 * also drop a loaded related object whose key no longer matches, except during deserialization.
 * Each reference setter compares by identity, keeps the old object, stores the new one, hands the
 * old one to a link or refresh method, and only then raises its notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        
        /// <summary>
        /// The string != operator compares contents, so assigning an equal string raises no event,
        /// while null and an empty string count as different and do raise one.
        /// </summary>
        [DataMember()]
        public string FeNumDocND
        {
            get
            {
                return this.feNumDocNd;
            }
            set
            {
                if ((this.feNumDocNd != value))
                {
                    this.feNumDocNd = value;
                    this.OnPropertyChanged("FeNumDocND");
                }
            }
        }
        
        /// <summary>
        /// Nullable comparison is lifted: null to null is no change, null to any date is a change,
        /// and two dates equal to the tick are no change.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> FeFechaEmisionND
        {
            get
            {
                return this.feFechaEmisionNd;
            }
            set
            {
                if ((this.feFechaEmisionNd != value))
                {
                    this.feFechaEmisionNd = value;
                    this.OnPropertyChanged("FeFechaEmisionND");
                }
            }
        }
        
        /// <summary>
        /// A value type with no null state, so it starts at 0 and assigning 0 to a fresh instance
        /// raises no event.
        /// </summary>
        [DataMember()]
        public short FeIdVersion
        {
            get
            {
                return this.feIdVersion;
            }
            set
            {
                if ((this.feIdVersion != value))
                {
                    this.feIdVersion = value;
                    this.OnPropertyChanged("FeIdVersion");
                }
            }
        }
        
        [DataMember()]
        public string FeOrdenComp
        {
            get
            {
                return this.feOrdenComp;
            }
            set
            {
                if ((this.feOrdenComp != value))
                {
                    this.feOrdenComp = value;
                    this.OnPropertyChanged("FeOrdenComp");
                }
            }
        }
        
        [DataMember()]
        public string FeDocDesp
        {
            get
            {
                return this.feDocDesp;
            }
            set
            {
                if ((this.feDocDesp != value))
                {
                    this.feDocDesp = value;
                    this.OnPropertyChanged("FeDocDesp");
                }
            }
        }
        
        /// <summary>
        /// Key of the related FacturacionElectronica_TipoIngreso object, kept consistent with that
        /// object by the setter.
        /// </summary>
        [DataMember()]
        public Nullable<int> FeIdTipoIngreso
        {
            get
            {
                return this.feIdTipoIngreso;
            }
            set
            {
                if ((this.feIdTipoIngreso != value))
                {
                    // Members may be restored in any order during deserialization, so skipping
                    // this check keeps a related object that arrived before its key from being
                    // thrown away.
                    if (!this.IsDeserializing)
                    {
                        if ((this.FacturacionElectronica_TipoIngreso != null))
                        {
                            // For example, with a loaded object whose IdTipoIngreso is 3, setting
                            // this key to 4 or to null clears the object, while setting it to 3
                            // keeps it.
                            if ((this.FacturacionElectronica_TipoIngreso.IdTipoIngreso != value))
                            {
                                // Assigning null goes through the navigation setter, so its own
                                // fixup and notification run before the key changes.
                                this.FacturacionElectronica_TipoIngreso = null;
                            }
                        }
                    }
                    // The key is written after the related object is cleared, so the caller's
                    // value is what remains even if that fixup touched the key field.
                    this.feIdTipoIngreso = value;
                    this.OnPropertyChanged("FeIdTipoIngreso");
                }
            }
        }
        
        [DataMember()]
        public bool FeEnvioAnticipo
        {
            get
            {
                return this.feEnvioAnticipo;
            }
            set
            {
                if ((this.feEnvioAnticipo != value))
                {
                    this.feEnvioAnticipo = value;
                    this.OnPropertyChanged("FeEnvioAnticipo");
                }
            }
        }
        
        /// <summary>
        /// Key of the related Documentos object, handled the same way as FeIdTipoIngreso: a loaded
        /// Documentos whose IdDocumento differs from the new value is cleared unless deserializing.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdDocReferido
        {
            get
            {
                return this.idDocReferido;
            }
            set
            {
                if ((this.idDocReferido != value))
                {
                    if (!this.IsDeserializing)
                    {
                        if ((this.Documentos != null))
                        {
                            if ((this.Documentos.IdDocumento != value))
                            {
                                // This runs the Documentos setter, which passes the old document
                                // to RefreshDocumentoNumber before this setter stores the new key.
                                this.Documentos = null;
                            }
                        }
                    }
                    this.idDocReferido = value;
                    this.OnPropertyChanged("IdDocReferido");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> FeNotasFechaIni
        {
            get
            {
                return this.feNotasFechaIni;
            }
            set
            {
                if ((this.feNotasFechaIni != value))
                {
                    this.feNotasFechaIni = value;
                    this.OnPropertyChanged("FeNotasFechaIni");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> FeNotasFechaFin
        {
            get
            {
                return this.feNotasFechaFin;
            }
            set
            {
                if ((this.feNotasFechaFin != value))
                {
                    this.feNotasFechaFin = value;
                    this.OnPropertyChanged("FeNotasFechaFin");
                }
            }
        }
        
        /// <summary>
        /// Unlike the two key properties above, this setter touches no related object, so changing
        /// IdCaja leaves any loaded object as it is.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdCaja
        {
            get
            {
                return this.idCaja;
            }
            set
            {
                if ((this.idCaja != value))
                {
                    this.idCaja = value;
                    this.OnPropertyChanged("IdCaja");
                }
            }
        }
        
        /// <summary>
        /// This is one of five separate Clientes references, each backed by its own field and its
        /// own link method, so setting one leaves the others unchanged.
        /// </summary>
        [DataMember()]
        public Clientes Clientes
        {
            get
            {
                return this.clientePrincipal;
            }
            set
            {
                // Identity comparison: a different instance holding the same data still counts as
                // a change and triggers the link method.
                if ((object.ReferenceEquals(this.clientePrincipal, value) != true))
                {
                    // The old object is saved before overwriting so the link method receives it
                    // while the field already holds the new one.
                    Clientes previousValue = this.clientePrincipal;
                    this.clientePrincipal = value;
                    // The link method runs before the notification, so listeners see the entity
                    // after the link method has finished.
                    this.LinkClienteRecord(previousValue);
                    this.OnNavigationPropertyChanged("Clientes");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Clientes, but backed by its own field and linked through
        /// LinkClienteCode.
        /// </summary>
        [DataMember()]
        public Clientes Clientes1
        {
            get
            {
                return this.altCustomer;
            }
            set
            {
                if ((object.ReferenceEquals(this.altCustomer, value) != true))
                {
                    Clientes previousValue = this.altCustomer;
                    this.altCustomer = value;
                    this.LinkClienteCode(previousValue);
                    this.OnNavigationPropertyChanged("Clientes1");
                }
            }
        }
        
        /// <summary>
        /// Same pattern, routed through RefreshClienteNumber with the previous object.
        /// </summary>
        [DataMember()]
        public Clientes Clientes2
        {
            get
            {
                return this.clienteFiscal;
            }
            set
            {
                if ((object.ReferenceEquals(this.clienteFiscal, value) != true))
                {
                    Clientes previousValue = this.clienteFiscal;
                    this.clienteFiscal = value;
                    this.RefreshClienteNumber(previousValue);
                    this.OnNavigationPropertyChanged("Clientes2");
                }
            }
        }
        
        /// <summary>
        /// Follows the same identity check and link call, but notifies through OnPropertyChanged
        /// rather than OnNavigationPropertyChanged.
        /// </summary>
        [DataMember()]
        public Clientes Clientes3
        {
            get
            {
                return this.clienteRemitente;
            }
            set
            {
                if ((object.ReferenceEquals(this.clienteRemitente, value) != true))
                {
                    Clientes previousValue = this.clienteRemitente;
                    this.clienteRemitente = value;
                    this.LinkClienteReference(previousValue);
                    this.OnPropertyChanged("Clientes3");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the other Clientes references, linked through SetClienteReference.
        /// </summary>
        [DataMember()]
        public Clientes Clientes4
        {
            get
            {
                return this.clienteTitular;
            }
            set
            {
                if ((object.ReferenceEquals(this.clienteTitular, value) != true))
                {
                    Clientes previousValue = this.clienteTitular;
                    this.clienteTitular = value;
                    this.SetClienteReference(previousValue);
                    this.OnNavigationPropertyChanged("Clientes4");
                }
            }
        }
        
        /// <summary>
        /// Identity-checked reference whose previous value goes to LinkContactoRecord before the
        /// navigation notification.
        /// </summary>
        [DataMember()]
        public Clientes_Contactos Clientes_Contactos
        {
            get
            {
                return this.clientesContactos;
            }
            set
            {
                if ((object.ReferenceEquals(this.clientesContactos, value) != true))
                {
                    Clientes_Contactos previousValue = this.clientesContactos;
                    this.clientesContactos = value;
                    this.LinkContactoRecord(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_Contactos");
                }
            }
        }
        
        /// <summary>
        /// Identity-checked reference whose previous value goes to LinkDireccionRecord before the
        /// navigation notification.
        /// </summary>
        [DataMember()]
        public Clientes_Direcciones Clientes_Direcciones
        {
            get
            {
                return this.clientesDirecciones;
            }
            set
            {
                if ((object.ReferenceEquals(this.clientesDirecciones, value) != true))
                {
                    Clientes_Direcciones previousValue = this.clientesDirecciones;
                    this.clientesDirecciones = value;
                    this.LinkDireccionRecord(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_Direcciones");
                }
            }
        }
        
        /// <summary>
        /// Identity-checked reference whose previous value goes to LinkHistoriaRecord before the
        /// navigation notification.
        /// </summary>
        [DataMember()]
        public Clientes_Historia_Clinica Clientes_Historia_Clinica
        {
            get
            {
                return this.clientesHistoriaClinica;
            }
            set
            {
                if ((object.ReferenceEquals(this.clientesHistoriaClinica, value) != true))
                {
                    Clientes_Historia_Clinica previousValue = this.clientesHistoriaClinica;
                    this.clientesHistoriaClinica = value;
                    this.LinkHistoriaRecord(previousValue);
                    this.OnNavigationPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }
        
        /// <summary>
        /// Target of the IdDocReferido key; the IdDocReferido setter assigns null here when the two
        /// keys disagree.
        /// </summary>
        [DataMember()]
        public Documentos Documentos
        {
            get
            {
                return this.documentoPrincipal;
            }
            set
            {
                if ((object.ReferenceEquals(this.documentoPrincipal, value) != true))
                {
                    Documentos previousValue = this.documentoPrincipal;
                    this.documentoPrincipal = value;
                    this.RefreshDocumentoNumber(previousValue);
                    // Notifies through OnPropertyChanged, as Clientes3 and Empresas also do.
                    this.OnPropertyChanged("Documentos");
                }
            }
        }
        
        /// <summary>
        /// Identity-checked reference; the old company goes to RefreshEmpresaNumber before an
        /// OnPropertyChanged notification.
        /// </summary>
        [DataMember()]
        public Empresas Empresas
        {
            get
            {
                return this.empresa;
            }
            set
            {
                if ((object.ReferenceEquals(this.empresa, value) != true))
                {
                    Empresas previousValue = this.empresa;
                    this.empresa = value;
                    this.RefreshEmpresaNumber(previousValue);
                    this.OnPropertyChanged("Empresas");
                }
            }
        }
        
        /// <summary>
        /// Identity-checked reference whose previous value goes to LinkReparacionRecord before the
        /// navigation notification.
        /// </summary>
        [DataMember()]
        public Reparacion_Automotores Reparacion_Automotores
        {
            get
            {
                return this.automotor;
            }
            set
            {
                if ((object.ReferenceEquals(this.automotor, value) != true))
                {
                    Reparacion_Automotores previousValue = this.automotor;
                    this.automotor = value;
                    this.LinkReparacionRecord(previousValue);
                    this.OnNavigationPropertyChanged("Reparacion_Automotores");
                }
            }
        }
        
        /// <summary>
        /// State object of the header; replacing it passes the previous state to SetHeaderState
        /// before raising the navigation notification.
        /// </summary>
        [DataMember()]
        public Encabezados_Estados Encabezados_Estados
        {
            get
            {
                return this.encabezadosEstados;
            }
            set
            {
                if ((object.ReferenceEquals(this.encabezadosEstados, value) != true))
                {
                    Encabezados_Estados previousValue = this.encabezadosEstados;
                    this.encabezadosEstados = value;
                    this.SetHeaderState(previousValue);
                    this.OnNavigationPropertyChanged("Encabezados_Estados");
                }
            }
        }
    }
}
