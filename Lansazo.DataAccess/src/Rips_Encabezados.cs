/*
 * Holds one record of ids, text and times, each id paired with a reference to a related entity,
 * and keeps the two in step while tracking change state. Setting an id drops a paired reference
 * whose own key no longer matches. Setting a reference runs its Fixup method, which moves this
 * object from the old related object's back-collection to the new one and copies the new object's
 * key into the id. Every data property setter ends in OnPropertyChanged, which marks the
 * ChangeTracker Modified unless it is Added or Deleted, then raises PropertyChanged. While
 * data-contract deserialization runs, IsDeserializing turns off the reference clearing and every
 * fixup, so the incoming graph is kept as sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so a related object shared by
    /// several references, and the cycles made when this object sits in its related objects'
    /// collections, are written once and linked rather than followed without end.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Rips_Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Key of the record itself; no reference is paired with it, so its setter only compares,
        /// stores and notifies.
        /// </summary>
        private int _IdRip;
        /// <summary>
        /// Nullable ids mark optional links: when their paired reference is set to null, the fixup
        /// also clears the id unless skipKeys is true.
        /// </summary>
        private int? _IdEncabMov;
        /// <summary>
        /// Non-nullable ids mark required links: their fixups have no null branch, so clearing the
        /// paired reference leaves the last id in place.
        /// </summary>
        private int _IdTipoArea;
        private int _IdTipoHora;
        private int _IdTipoDia;
        private int? _IdClienteConductor;
        /// <summary>
        /// Age is kept as free text, not a number, and its setter does no checks on it.
        /// </summary>
        private string _Edad;
        private int _IdDiagnostico;
        private int _IdClienteElaboro;
        private DateTime _HoraSolicitud;
        private string _NumConsecutivo;
        private int _IdClientePaciente;
        private DateTime? _HoraServicio;
        private int _IdClienteSolicitante;
        private string _Autoriza;
        private string _NumOrdenamiento;
        private int? _IdTipoAfiliacion;
        private string _Origen;
        private string _Destino;
        private int _IdClaseServicio;
        private int _IdInventarioServicio;
        private int _IdTransporte;
        private int? _IdClienteMedico;
        private int? _IdClienteEnfermero;
        private int? _IdBodegaAmbulancia;
        private string _OtrasEspecificaciones;
        private string _Observacion;
        private DateTime? _HoraLlegada;
        private DateTime? _HoraSalida;
        private DateTime? _HoraDespacho;
        private DateTime? _HoraArribo;
        /// <summary>
        /// Reference fields, each paired with one id field and with one back-collection on the
        /// related type that this object joins and leaves through the Fixup methods.
        /// </summary>
        private Inventarios_Bodegas _Inventarios_Bodegas;
        private Rips_AreasTipos _Rips_AreasTipos;
        private Rips_Diagnosticos _Rips_Diagnosticos;
        private Rips_DiaTipos _Rips_DiaTipos;
        private Rips_ServicioClases _Rips_ServicioClases;
        private Rips_HoraTipos _Rips_HoraTipos;
        private Rips_TiposAfiliacion _Rips_TiposAfiliacion;
        private Rips_TransporteTipos _Rips_TransporteTipos;
        private Encabezados_Mov _Encabezados_Mov;
        /// <summary>
        /// Six references to the same Clientes type, each in its own role: Clientes pairs with
        /// IdClienteConductor and Rips_Encabezados, Clientes1 with IdClienteElaboro and
        /// Rips_Encabezados1, Clientes2 with IdClienteEnfermero and Rips_Encabezados2, Clientes3
        /// with IdClienteMedico and Rips_Encabezados3, Clientes4 with IdClientePaciente and
        /// Rips_Encabezados4, and Clientes5 with IdClienteSolicitante and Rips_Encabezados5.
        /// </summary>
        private Clientes _Clientes;
        private Clientes _Clientes1;
        private Clientes _Clientes2;
        private Clientes _Clientes3;
        private Clientes _Clientes4;
        private Clientes _Clientes5;
        /// <summary>
        /// Pairs with IdInventarioServicio, matched against the related object's IdInventario.
        /// </summary>
        private Inventarios _Inventarios;
        /// <summary>
        /// Created on first read of ChangeTracker, so it may stay null until then.
        /// </summary>
        private ObjectChangeTracker _ChangeTracker;

        /// <summary>
        /// Backing delegate for the interface event; OnPropertyChanged reads it directly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Implemented explicitly, so callers must cast to INotifyPropertyChanged to subscribe;
        /// binding frameworks do that on their own.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
          add
          {
            this._propertyChanged += value;
          }
          remove
          {
            this._propertyChanged -= value;
          }
        }

        [DataMember]
        public int IdRip
        {
          get
          {
            return this._IdRip;
          }
          set
          {
                        // Skipping equal values keeps a no-op assignment from raising an event or
                        // moving the tracker to Modified.
                        if (this._IdRip != value)
                        {
                            this._IdRip = value;
                            this.OnPropertyChanged("IdRip");
            }
          }
        }

        [DataMember]
        public int? IdEncabMov
        {
          get
          {
            return this._IdEncabMov;
          }
          set
          {
                        // int? comparison is lifted: null against null is equal, null against 5
                        // differs, so assigning null to a null id does nothing.
                        if (this._IdEncabMov != value)
                        {
                            if (!this.IsDeserializing && this.Encabezados_Mov != null && value != this.Encabezados_Mov.IdEncabMov)
                                this.Encabezados_Mov = null;

                            this._IdEncabMov = value;
                            this.OnPropertyChanged("IdEncabMov");
            }
          }
        }

        [DataMember]
        public int IdTipoArea
        {
          get
          {
            return this._IdTipoArea;
          }
          set
          {
                        if (this._IdTipoArea != value)
                        {
                            // Same check as for optional ids, but FixupRips_AreasTipos has no null
                            // branch. Setting IdTipoArea from 3 to 5 clears Rips_AreasTipos and
                            // stores 5 with one IdTipoArea notification.
                            if (!this.IsDeserializing && this.Rips_AreasTipos != null && value != this.Rips_AreasTipos.IdTipoArea)
                                this.Rips_AreasTipos = null;

                            this._IdTipoArea = value;
                            this.OnPropertyChanged("IdTipoArea");
            }
          }
        }

        [DataMember]
        public int IdTipoHora
        {
          get
          {
            return this._IdTipoHora;
          }
          set
          {
                        if (this._IdTipoHora != value)
                        {
                            // The reference is checked while the old id is still stored, so the
                            // comparison is against the related object's own IdTipoHora, not the
                            // old field.
                            if (!this.IsDeserializing && this.Rips_HoraTipos != null && value != this.Rips_HoraTipos.IdTipoHora)
                                this.Rips_HoraTipos = null;

                            this._IdTipoHora = value;
                            this.OnPropertyChanged("IdTipoHora");
            }
          }
        }

        [DataMember]
        public int IdTipoDia
        {
          get
          {
            return this._IdTipoDia;
          }
          set
          {
                        if (this._IdTipoDia != value)
                        {
                            // If a Rips_DiaTipos is attached whose IdTipoDia already equals the
                            // new value, the reference is kept and only the id changes.
                            if (!this.IsDeserializing && this.Rips_DiaTipos != null && value != this.Rips_DiaTipos.IdTipoDia)
                                this.Rips_DiaTipos = null;

                            this._IdTipoDia = value;
                            this.OnPropertyChanged("IdTipoDia");
            }
          }
        }

        [DataMember]
        public int? IdClienteConductor
        {
          get
          {
            return this._IdClienteConductor;
          }
          set
          {
                        if (this._IdClienteConductor != value)
                        {
                            // This id is matched against the Clientes reference, the conductor
                            // role of the six Clientes links.
                            if (!this.IsDeserializing && this.Clientes != null && value != this.Clientes.IdCliente)
                                this.Clientes = null;

                            this._IdClienteConductor = value;
                            this.OnPropertyChanged("IdClienteConductor");
            }
          }
        }

        [DataMember]
        public string Edad
        {
          get
          {
            return this._Edad;
          }
          set
          {
                        // string != compares contents, so a new but equal string instance does not
                        // notify.
                        if (this._Edad != value)
                        {
                            this._Edad = value;
                            this.OnPropertyChanged("Edad");
            }
          }
        }

        [DataMember]
        public int IdDiagnostico
        {
          get
          {
            return this._IdDiagnostico;
          }
          set
          {
                        if (this._IdDiagnostico != value)
                        {
                            // Clearing Rips_Diagnosticos here also takes this object out of that
                            // diagnosis's Rips_Encabezados collection through its fixup.
                            if (!this.IsDeserializing && this.Rips_Diagnosticos != null && value != this.Rips_Diagnosticos.IdDiagnostico)
                                this.Rips_Diagnosticos = null;

                            this._IdDiagnostico = value;
                            this.OnPropertyChanged("IdDiagnostico");
            }
          }
        }

        [DataMember]
        public int IdClienteElaboro
        {
          get
          {
            return this._IdClienteElaboro;
          }
          set
          {
                        if (this._IdClienteElaboro != value)
                        {
                            // The elaboro id is matched against Clientes1, not Clientes.
                            if (!this.IsDeserializing && this.Clientes1 != null && value != this.Clientes1.IdCliente)
                                this.Clientes1 = null;

                            this._IdClienteElaboro = value;
                            this.OnPropertyChanged("IdClienteElaboro");
            }
          }
        }

        [DataMember]
        public DateTime HoraSolicitud
        {
          get
          {
            return this._HoraSolicitud;
          }
          set
          {
                        // A DateTime that was never set holds default(DateTime), so the first
                        // assignment of any other value notifies.
                        if (this._HoraSolicitud != value)
                        {
                            this._HoraSolicitud = value;
                            this.OnPropertyChanged("HoraSolicitud");
            }
          }
        }

        [DataMember]
        public string NumConsecutivo
        {
          get
          {
            return this._NumConsecutivo;
          }
          set
          {
                        if (this._NumConsecutivo != value)
                        {
                            this._NumConsecutivo = value;
                            this.OnPropertyChanged("NumConsecutivo");
            }
          }
        }

        [DataMember]
        public int IdClientePaciente
        {
          get
          {
            return this._IdClientePaciente;
          }
          set
          {
                        if (this._IdClientePaciente != value)
                        {
                            // The paciente id is matched against Clientes4.
                            if (!this.IsDeserializing && this.Clientes4 != null && value != this.Clientes4.IdCliente)
                                this.Clientes4 = null;

                            this._IdClientePaciente = value;
                            this.OnPropertyChanged("IdClientePaciente");
            }
          }
        }

        [DataMember]
        public DateTime? HoraServicio
        {
          get
          {
            return this._HoraServicio;
          }
          set
          {
                        // Nullable DateTime comparison is lifted like the int? ids: null to null
                        // is no change, null to any time is a change.
                        if (this._HoraServicio != value)
                        {
                            this._HoraServicio = value;
                            this.OnPropertyChanged("HoraServicio");
            }
          }
        }

        [DataMember]
        public int IdClienteSolicitante
        {
          get
          {
            return this._IdClienteSolicitante;
          }
          set
          {
                        if (this._IdClienteSolicitante != value)
                        {
                            // The solicitante id is matched against Clientes5.
                            if (!this.IsDeserializing && this.Clientes5 != null && value != this.Clientes5.IdCliente)
                                this.Clientes5 = null;

                            this._IdClienteSolicitante = value;
                            this.OnPropertyChanged("IdClienteSolicitante");
            }
          }
        }

        [DataMember]
        public string Autoriza
        {
          get
          {
            return this._Autoriza;
          }
          set
          {
                        if (this._Autoriza != value)
                        {
                            this._Autoriza = value;
                            this.OnPropertyChanged("Autoriza");
            }
          }
        }

        [DataMember]
        public string NumOrdenamiento
        {
          get
          {
            return this._NumOrdenamiento;
          }
          set
          {
                        if (this._NumOrdenamiento != value)
                        {
                            this._NumOrdenamiento = value;
                            this.OnPropertyChanged("NumOrdenamiento");
            }
          }
        }

        [DataMember]
        public int? IdTipoAfiliacion
        {
          get
          {
            return this._IdTipoAfiliacion;
          }
          set
          {
                        if (this._IdTipoAfiliacion != value)
                        {
                            if (!this.IsDeserializing && this.Rips_TiposAfiliacion != null && value != this.Rips_TiposAfiliacion.IdTipoAfiliacion)
                                this.Rips_TiposAfiliacion = null;

                            this._IdTipoAfiliacion = value;
                            this.OnPropertyChanged("IdTipoAfiliacion");
            }
          }
        }

        [DataMember]
        public string Origen
        {
          get
          {
            return this._Origen;
          }
          set
          {
                        if (this._Origen != value)
                        {
                            this._Origen = value;
                            this.OnPropertyChanged("Origen");
            }
          }
        }

        [DataMember]
        public string Destino
        {
          get
          {
            return this._Destino;
          }
          set
          {
                        if (this._Destino != value)
                        {
                            this._Destino = value;
                            this.OnPropertyChanged("Destino");
            }
          }
        }

        [DataMember]
        public int IdClaseServicio
        {
          get
          {
            return this._IdClaseServicio;
          }
          set
          {
                        if (this._IdClaseServicio != value)
                        {
                            if (!this.IsDeserializing && this.Rips_ServicioClases != null && value != this.Rips_ServicioClases.IdClaseServicio)
                                this.Rips_ServicioClases = null;

                            this._IdClaseServicio = value;
                            this.OnPropertyChanged("IdClaseServicio");
            }
          }
        }

        [DataMember]
        public int IdInventarioServicio
        {
          get
          {
            return this._IdInventarioServicio;
          }
          set
          {
                        if (this._IdInventarioServicio != value)
                        {
                            // The property and field names differ from the related key: this id is
                            // compared against Inventarios.IdInventario.
                            if (!this.IsDeserializing && this.Inventarios != null && value != this.Inventarios.IdInventario)
                                this.Inventarios = null;

                            this._IdInventarioServicio = value;
                            this.OnPropertyChanged("IdInventarioServicio");
            }
          }
        }

        [DataMember]
        public int IdTransporte
        {
          get
          {
            return this._IdTransporte;
          }
          set
          {
                        if (this._IdTransporte != value)
                        {
                            // Compared against the related object's IdTipoTransporte, a
                            // differently named key.
                            if (!this.IsDeserializing && this.Rips_TransporteTipos != null && value != this.Rips_TransporteTipos.IdTipoTransporte)
                                this.Rips_TransporteTipos = null;

                            this._IdTransporte = value;
                            this.OnPropertyChanged("IdTransporte");
            }
          }
        }

        [DataMember]
        public int? IdClienteMedico
        {
          get
          {
            return this._IdClienteMedico;
          }
          set
          {
                        if (this._IdClienteMedico != value)
                        {
                            // The médico id is matched against Clientes3.
                            if (!this.IsDeserializing && this.Clientes3 != null && value != this.Clientes3.IdCliente)
                                this.Clientes3 = null;

                            this._IdClienteMedico = value;
                            this.OnPropertyChanged("IdClienteMedico");
            }
          }
        }

        [DataMember]
        public int? IdClienteEnfermero
        {
          get
          {
            return this._IdClienteEnfermero;
          }
          set
          {
                        if (this._IdClienteEnfermero != value)
                        {
                            // The enfermero id is matched against Clientes2.
                            if (!this.IsDeserializing && this.Clientes2 != null && value != this.Clientes2.IdCliente)
                                this.Clientes2 = null;

                            this._IdClienteEnfermero = value;
                            this.OnPropertyChanged("IdClienteEnfermero");
            }
          }
        }

        [DataMember]
        public int? IdBodegaAmbulancia
        {
          get
          {
            return this._IdBodegaAmbulancia;
          }
          set
          {
                        if (this._IdBodegaAmbulancia != value)
                        {
                            // Compared against Inventarios_Bodegas.IdBodega; a null value always
                            // differs and drops the reference.
                            if (!this.IsDeserializing && this.Inventarios_Bodegas != null && value != this.Inventarios_Bodegas.IdBodega)
                                this.Inventarios_Bodegas = null;

                            this._IdBodegaAmbulancia = value;
                            this.OnPropertyChanged("IdBodegaAmbulancia");
            }
          }
        }

        [DataMember]
        public string OtrasEspecificaciones
        {
          get
          {
            return this._OtrasEspecificaciones;
          }
          set
          {
                        if (this._OtrasEspecificaciones != value)
                        {
                            this._OtrasEspecificaciones = value;
                            this.OnPropertyChanged("OtrasEspecificaciones");
            }
          }
        }

        [DataMember]
        public string Observacion
        {
          get
          {
            return this._Observacion;
          }
          set
          {
                        if (this._Observacion != value)
                        {
                            this._Observacion = value;
                            this.OnPropertyChanged("Observacion");
            }
          }
        }

        [DataMember]
        public DateTime? HoraLlegada
        {
          get
          {
            return this._HoraLlegada;
          }
          set
          {
                        if (this._HoraLlegada != value)
                        {
                            this._HoraLlegada = value;
                            this.OnPropertyChanged("HoraLlegada");
            }
          }
        }

        [DataMember]
        public DateTime? HoraSalida
        {
          get
          {
            return this._HoraSalida;
          }
          set
          {
                        if (this._HoraSalida != value)
                        {
                            this._HoraSalida = value;
                            this.OnPropertyChanged("HoraSalida");
            }
          }
        }

        [DataMember]
        public DateTime? HoraDespacho
        {
          get
          {
            return this._HoraDespacho;
          }
          set
          {
                        if (this._HoraDespacho != value)
                        {
                            this._HoraDespacho = value;
                            this.OnPropertyChanged("HoraDespacho");
            }
          }
        }

        [DataMember]
        public DateTime? HoraArribo
        {
          get
          {
            return this._HoraArribo;
          }
          set
          {
                        if (this._HoraArribo != value)
                        {
                            this._HoraArribo = value;
                            this.OnPropertyChanged("HoraArribo");
            }
          }
        }

        [DataMember]
        public Inventarios_Bodegas Inventarios_Bodegas
        {
          get
          {
            return this._Inventarios_Bodegas;
          }
          set
          {
                        // Identity comparison: a different instance with the same key still counts
                        // as a change and runs the fixup, while the same instance assigned again
                        // does nothing.
                        if (!object.ReferenceEquals(this._Inventarios_Bodegas, value))
                        {
                            // The old reference is saved before the field is overwritten so the
                            // fixup can remove this object from its collection.
                            Inventarios_Bodegas inventariosBodegas = this._Inventarios_Bodegas;
                            this._Inventarios_Bodegas = value;
                            // Fixup runs after the field holds the new value, because it reads the
                            // property to find the new related object and its key.
                            this.FixupInventarios_Bodegas(inventariosBodegas, false);
                            this.OnPropertyChanged("Inventarios_Bodegas");
            }
          }
        }

        [DataMember]
        public Rips_AreasTipos Rips_AreasTipos
        {
          get
          {
            return this._Rips_AreasTipos;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Rips_AreasTipos, value))
                        {
                            Rips_AreasTipos ripsAreasTipos = this._Rips_AreasTipos;
                            this._Rips_AreasTipos = value;
                            // No skipKeys flag exists for this required link, so a null reference
                            // only detaches without touching IdTipoArea.
                            this.FixupRips_AreasTipos(ripsAreasTipos);
                            this.OnPropertyChanged("Rips_AreasTipos");
            }
          }
        }

        [DataMember]
        public Rips_Diagnosticos Rips_Diagnosticos
        {
          get
          {
            return this._Rips_Diagnosticos;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Rips_Diagnosticos, value))
                        {
                            Rips_Diagnosticos ripsDiagnosticos = this._Rips_Diagnosticos;
                            this._Rips_Diagnosticos = value;
                            // The fixup sets IdDiagnostico from the new object; that setter sees
                            // the key match and keeps the reference.
                            this.FixupRips_Diagnosticos(ripsDiagnosticos);
                            this.OnPropertyChanged("Rips_Diagnosticos");
            }
          }
        }

        [DataMember]
        public Rips_DiaTipos Rips_DiaTipos
        {
          get
          {
            return this._Rips_DiaTipos;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Rips_DiaTipos, value))
                        {
                            Rips_DiaTipos ripsDiaTipos = this._Rips_DiaTipos;
                            this._Rips_DiaTipos = value;
                            // After the fixup the id already holds the new object's key, so the
                            // notification below follows the id's own.
                            this.FixupRips_DiaTipos(ripsDiaTipos);
                            this.OnPropertyChanged("Rips_DiaTipos");
            }
          }
        }

        [DataMember]
        public Rips_ServicioClases Rips_ServicioClases
        {
          get
          {
            return this._Rips_ServicioClases;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Rips_ServicioClases, value))
                        {
                            Rips_ServicioClases ripsServicioClases = this._Rips_ServicioClases;
                            this._Rips_ServicioClases = value;
                            // Fixup adds this object to the new Rips_ServicioClases collection
                            // before the notification is raised.
                            this.FixupRips_ServicioClases(ripsServicioClases);
                            this.OnPropertyChanged("Rips_ServicioClases");
            }
          }
        }

        [DataMember]
        public Rips_HoraTipos Rips_HoraTipos
        {
          get
          {
            return this._Rips_HoraTipos;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Rips_HoraTipos, value))
                        {
                            Rips_HoraTipos ripsHoraTipos = this._Rips_HoraTipos;
                            this._Rips_HoraTipos = value;
                            // Same order as the other references: swap the field, fix up
                            // collections and id, then notify.
                            this.FixupRips_HoraTipos(ripsHoraTipos);
                            this.OnPropertyChanged("Rips_HoraTipos");
            }
          }
        }

        [DataMember]
        public Rips_TiposAfiliacion Rips_TiposAfiliacion
        {
          get
          {
            return this._Rips_TiposAfiliacion;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Rips_TiposAfiliacion, value))
                        {
                            Rips_TiposAfiliacion ripsTiposAfiliacion = this._Rips_TiposAfiliacion;
                            this._Rips_TiposAfiliacion = value;
                            // Passing false means a null assignment also clears IdTipoAfiliacion.
                            this.FixupRips_TiposAfiliacion(ripsTiposAfiliacion, false);
                            this.OnPropertyChanged("Rips_TiposAfiliacion");
            }
          }
        }

        [DataMember]
        public Rips_TransporteTipos Rips_TransporteTipos
        {
          get
          {
            return this._Rips_TransporteTipos;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Rips_TransporteTipos, value))
                        {
                            Rips_TransporteTipos ripsTransporteTipos = this._Rips_TransporteTipos;
                            this._Rips_TransporteTipos = value;
                            // The fixup copies IdTipoTransporte into IdTransporte.
                            this.FixupRips_TransporteTipos(ripsTransporteTipos);
                            this.OnPropertyChanged("Rips_TransporteTipos");
            }
          }
        }

        [DataMember]
        public Encabezados_Mov Encabezados_Mov
        {
          get
          {
            return this._Encabezados_Mov;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Encabezados_Mov, value))
                        {
                            Encabezados_Mov encabezadosMov = this._Encabezados_Mov;
                            this._Encabezados_Mov = value;
                            // Passing false means setting Encabezados_Mov to null also sets
                            // IdEncabMov to null.
                            this.FixupEncabezados_Mov(encabezadosMov, false);
                            this.OnPropertyChanged("Encabezados_Mov");
            }
          }
        }

        [DataMember]
        public Clientes Clientes
        {
          get
          {
            return this._Clientes;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Clientes, value))
                        {
                            Clientes clientes = this._Clientes;
                            this._Clientes = value;
                            // Conductor role: the fixup uses the Rips_Encabezados collection and
                            // IdClienteConductor, and clears that id on null.
                            this.FixupClientes(clientes, false);
                            this.OnPropertyChanged("Clientes");
            }
          }
        }

        [DataMember]
        public Clientes Clientes1
        {
          get
          {
            return this._Clientes1;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Clientes1, value))
                        {
                            Clientes clientes = this._Clientes1;
                            this._Clientes1 = value;
                            // Elaboro role: no skipKeys flag, since IdClienteElaboro is required
                            // and is left as is on null.
                            this.FixupClientes1(clientes);
                            this.OnPropertyChanged("Clientes1");
            }
          }
        }

        [DataMember]
        public Clientes Clientes2
        {
          get
          {
            return this._Clientes2;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Clientes2, value))
                        {
                            Clientes clientes = this._Clientes2;
                            this._Clientes2 = value;
                            // Enfermero role: a null assignment also clears IdClienteEnfermero.
                            this.FixupClientes2(clientes, false);
                            this.OnPropertyChanged("Clientes2");
            }
          }
        }

        [DataMember]
        public Clientes Clientes3
        {
          get
          {
            return this._Clientes3;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Clientes3, value))
                        {
                            Clientes clientes = this._Clientes3;
                            this._Clientes3 = value;
                            // Médico role: a null assignment also clears IdClienteMedico.
                            this.FixupClientes3(clientes, false);
                            this.OnPropertyChanged("Clientes3");
            }
          }
        }

        [DataMember]
        public Clientes Clientes4
        {
          get
          {
            return this._Clientes4;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Clientes4, value))
                        {
                            Clientes clientes = this._Clientes4;
                            this._Clientes4 = value;
                            // Paciente role: IdClientePaciente is required and keeps its value
                            // when the reference is cleared.
                            this.FixupClientes4(clientes);
                            this.OnPropertyChanged("Clientes4");
            }
          }
        }

        [DataMember]
        public Clientes Clientes5
        {
          get
          {
            return this._Clientes5;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Clientes5, value))
                        {
                            Clientes clientes = this._Clientes5;
                            this._Clientes5 = value;
                            // Solicitante role: IdClienteSolicitante is required and keeps its
                            // value when the reference is cleared.
                            this.FixupClientes5(clientes);
                            this.OnPropertyChanged("Clientes5");
            }
          }
        }

        [DataMember]
        public Inventarios Inventarios
        {
          get
          {
            return this._Inventarios;
          }
          set
          {
                        if (!object.ReferenceEquals(this._Inventarios, value))
                        {
                            Inventarios inventarios = this._Inventarios;
                            this._Inventarios = value;
                            // The fixup copies IdInventario into IdInventarioServicio.
                            this.FixupInventarios(inventarios);
                            this.OnPropertyChanged("Inventarios");
            }
          }
        }

        /// <summary>
        /// Called by every data property setter with an explicit name, so CallerMemberName is not
        /// relied on here.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
          // Reading ChangeTracker creates the tracker if needed. Unchanged or Modified become
          // Modified, while Added and Deleted are kept so a new or removed record is not
          // downgraded to an update.
          EntityStateLocal state = this.ChangeTracker.State;
          if (state != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            this.ChangeTracker.State = EntityStateLocal.Modified;
          // The delegate is copied to a local so a handler removed between the null check and the
          // call cannot cause a null invocation.
          PropertyChangedEventHandler propertyChanged = this._propertyChanged;
          if (propertyChanged == null)
            return;
          propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
          get
          {
            // Lazy creation means the getter never returns null, even after the setter has stored
            // null.
            if (this._ChangeTracker == null)
              this._ChangeTracker = new ObjectChangeTracker();
            return this._ChangeTracker;
          }
          set
          {
            // Replacing the tracker drops whatever state the previous one held.
            this._ChangeTracker = value;
          }
        }

        /// <summary>
        /// Only the two serialization callbacks below change this; every setter and Fixup reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before assigning any DataMember, so during that pass setters
        /// keep every reference and id exactly as received and skip all collection fixups.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
          this.IsDeserializing = true;
        }

        /// <summary>
        /// Runs after every member is assigned; clearing the flag restores fixups for later edits,
        /// and tracking is switched on only now.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
          this.IsDeserializing = false;
          this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each call in this class passes false for skipKeys, so a null reference also nulls
        /// IdBodegaAmbulancia here.
        /// </summary>
        private void FixupInventarios_Bodegas(Inventarios_Bodegas previousValue, bool skipKeys = false)
        {
          // Skipped while deserializing, since the serialized graph already holds both sides of
          // each link.
          if (this.IsDeserializing)
            return;
          // Contains is checked first so Remove is only asked for an object the collection holds.
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Inventarios_Bodegas != null)
          {
            this.Inventarios_Bodegas.Rips_Encabezados.Add(this);
            // Copying the key goes through the IdBodegaAmbulancia setter; the value equals the
            // reference's IdBodega, so the setter keeps the reference and does not call back in.
            // Example: a bodega with IdBodega 4 sets the id to 4 and leaves Inventarios_Bodegas in
            // place.
            this.IdBodegaAmbulancia = new int?(this.Inventarios_Bodegas.IdBodega);
          }
          else
          {
            // With skipKeys true the old id would remain after the reference is cleared.
            if (skipKeys)
              return;
            // new int?() is null, so this clears the optional id.
            int? nullable1 = new int?();
            this.IdBodegaAmbulancia = nullable1;
          }
        }

        /// <summary>
        /// No null branch: clearing Rips_AreasTipos leaves IdTipoArea at its last value, e.g. 3
        /// stays 3.
        /// </summary>
        private void FixupRips_AreasTipos(Rips_AreasTipos previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Rips_AreasTipos != null)
          {
            this.Rips_AreasTipos.Rips_Encabezados.Add(this);
            // Setting the id runs its setter, which finds a matching key and keeps this reference.
            this.IdTipoArea = this.Rips_AreasTipos.IdTipoArea;
          }
        }

        /// <summary>
        /// Keeps Rips_Diagnosticos.Rips_Encabezados and IdDiagnostico in step with the reference;
        /// IdDiagnostico is required, so a null reference leaves it unchanged.
        /// </summary>
        private void FixupRips_Diagnosticos(Rips_Diagnosticos previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Rips_Diagnosticos != null)
          {
            this.Rips_Diagnosticos.Rips_Encabezados.Add(this);
            this.IdDiagnostico = this.Rips_Diagnosticos.IdDiagnostico;
          }
        }

        /// <summary>
        /// Moves this object between Rips_DiaTipos collections and copies IdTipoDia; the id stays
        /// as is on null.
        /// </summary>
        private void FixupRips_DiaTipos(Rips_DiaTipos previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Rips_DiaTipos != null)
          {
            this.Rips_DiaTipos.Rips_Encabezados.Add(this);
            this.IdTipoDia = this.Rips_DiaTipos.IdTipoDia;
          }
        }

        /// <summary>
        /// Moves this object between Rips_ServicioClases collections and copies IdClaseServicio
        /// when a new class is set.
        /// </summary>
        private void FixupRips_ServicioClases(Rips_ServicioClases previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Rips_ServicioClases != null)
          {
            this.Rips_ServicioClases.Rips_Encabezados.Add(this);
            this.IdClaseServicio = this.Rips_ServicioClases.IdClaseServicio;
          }
        }

        /// <summary>
        /// Moves this object between Rips_HoraTipos collections and copies IdTipoHora when a new
        /// type is set.
        /// </summary>
        private void FixupRips_HoraTipos(Rips_HoraTipos previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Rips_HoraTipos != null)
          {
            this.Rips_HoraTipos.Rips_Encabezados.Add(this);
            this.IdTipoHora = this.Rips_HoraTipos.IdTipoHora;
          }
        }

        /// <summary>
        /// Optional link: on a null reference, IdTipoAfiliacion is cleared unless skipKeys is true.
        /// </summary>
        private void FixupRips_TiposAfiliacion(Rips_TiposAfiliacion previousValue, bool skipKeys = false)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Rips_TiposAfiliacion != null)
          {
            this.Rips_TiposAfiliacion.Rips_Encabezados.Add(this);
            // The related key is a plain int, wrapped to fit the nullable id.
            this.IdTipoAfiliacion = new int?(this.Rips_TiposAfiliacion.IdTipoAfiliacion);
          }
          else
          {
            if (skipKeys)
              return;
            int? nullable1 = new int?();
            this.IdTipoAfiliacion = nullable1;
          }
        }

        /// <summary>
        /// The related key is IdTipoTransporte and the local id is IdTransporte; the names differ
        /// but hold the same value after this runs.
        /// </summary>
        private void FixupRips_TransporteTipos(Rips_TransporteTipos previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Rips_TransporteTipos != null)
          {
            this.Rips_TransporteTipos.Rips_Encabezados.Add(this);
            this.IdTransporte = this.Rips_TransporteTipos.IdTipoTransporte;
          }
        }

        /// <summary>
        /// Optional link: the inner null assignment at the end is what briefly nulls IdEncabMov
        /// when the id setter clears this reference.
        /// </summary>
        private void FixupEncabezados_Mov(Encabezados_Mov previousValue, bool skipKeys = false)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Encabezados_Mov != null)
          {
            this.Encabezados_Mov.Rips_Encabezados.Add(this);
            this.IdEncabMov = new int?(this.Encabezados_Mov.IdEncabMov);
          }
          else
          {
            if (skipKeys)
              return;
            int? nullable1 = new int?();
            this.IdEncabMov = nullable1;
          }
        }

        /// <summary>
        /// Conductor role of Clientes; uses the unnumbered Rips_Encabezados collection on Clientes.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Clientes != null)
          {
            this.Clientes.Rips_Encabezados.Add(this);
            this.IdClienteConductor = new int?(this.Clientes.IdCliente);
          }
          else
          {
            if (skipKeys)
              return;
            int? nullable1 = new int?();
            this.IdClienteConductor = nullable1;
          }
        }

        /// <summary>
        /// Each Clientes role has its own numbered collection, so one Clientes in two roles lists
        /// this record in two collections, and removing one role leaves the other.
        /// </summary>
        private void FixupClientes1(Clientes previousValue)
        {
          if (this.IsDeserializing)
            return;
          // Only the Rips_Encabezados1 collection is touched here, matching the elaboro role.
          if (previousValue != null && previousValue.Rips_Encabezados1.Contains(this))
            previousValue.Rips_Encabezados1.Remove(this);
          if (this.Clientes1 != null)
          {
            this.Clientes1.Rips_Encabezados1.Add(this);
            this.IdClienteElaboro = this.Clientes1.IdCliente;
          }
        }

        /// <summary>
        /// Enfermero role, using Rips_Encabezados2; clears IdClienteEnfermero on null unless
        /// skipKeys is true.
        /// </summary>
        private void FixupClientes2(Clientes previousValue, bool skipKeys = false)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados2.Contains(this))
            previousValue.Rips_Encabezados2.Remove(this);
          if (this.Clientes2 != null)
          {
            this.Clientes2.Rips_Encabezados2.Add(this);
            this.IdClienteEnfermero = new int?(this.Clientes2.IdCliente);
          }
          else
          {
            if (skipKeys)
              return;
            int? nullable1 = new int?();
            this.IdClienteEnfermero = nullable1;
          }
        }

        /// <summary>
        /// Médico role, using Rips_Encabezados3; clears IdClienteMedico on null unless skipKeys is
        /// true.
        /// </summary>
        private void FixupClientes3(Clientes previousValue, bool skipKeys = false)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados3.Contains(this))
            previousValue.Rips_Encabezados3.Remove(this);
          if (this.Clientes3 != null)
          {
            this.Clientes3.Rips_Encabezados3.Add(this);
            this.IdClienteMedico = new int?(this.Clientes3.IdCliente);
          }
          else
          {
            if (skipKeys)
              return;
            int? nullable1 = new int?();
            this.IdClienteMedico = nullable1;
          }
        }

        /// <summary>
        /// Paciente role, using Rips_Encabezados4; the required id is left unchanged on null.
        /// </summary>
        private void FixupClientes4(Clientes previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados4.Contains(this))
            previousValue.Rips_Encabezados4.Remove(this);
          if (this.Clientes4 != null)
          {
            this.Clientes4.Rips_Encabezados4.Add(this);
            this.IdClientePaciente = this.Clientes4.IdCliente;
          }
        }

        /// <summary>
        /// Solicitante role, using Rips_Encabezados5; the required id is left unchanged on null.
        /// </summary>
        private void FixupClientes5(Clientes previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados5.Contains(this))
            previousValue.Rips_Encabezados5.Remove(this);
          if (this.Clientes5 != null)
          {
            this.Clientes5.Rips_Encabezados5.Add(this);
            this.IdClienteSolicitante = this.Clientes5.IdCliente;
          }
        }

        /// <summary>
        /// Moves this object between Inventarios collections and copies IdInventario into
        /// IdInventarioServicio; that id is required, so it stays set when the reference is
        /// cleared.
        /// </summary>
        private void FixupInventarios(Inventarios previousValue)
        {
          if (this.IsDeserializing)
            return;
          if (previousValue != null && previousValue.Rips_Encabezados.Contains(this))
            previousValue.Rips_Encabezados.Remove(this);
          if (this.Inventarios != null)
          {
            this.Inventarios.Rips_Encabezados.Add(this);
            this.IdInventarioServicio = this.Inventarios.IdInventario;
          }
        }
    }
}
