/*
 * Holds one flat, serializable record as a WCF data contract that also reports its own edits.
 * Every property in the Propiedades region follows the same pattern. Its setter compares the new
 * value with the stored field, assigns it only when different, and then calls OnPropertyChanged
 * with a name fetched from StringLookup. OnPropertyChanged first calls EntityStateWriter.SetState
 * with Modified unless EntityStateReader.GetState reports Deleted or Detached, and then raises
 * PropertyChanged to any subscribers. Subscriptions live in one delegate field updated by
 * lock-free compare-and-swap, and a lazily created ObjectChangeTracker plus the deserialization
 * callbacks complete the state handling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity: an instance reached
    /// more than once in a graph is written once and later occurrences become references, so cycles
    /// through this object do not recurse forever. Members without DataMember, such as the event
    /// field, are not serialized.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VRips_Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Campos

        /// <summary>
        /// Backing fields for the data-member properties below. Each is assigned only inside its
        /// own property's setter, which keeps every change going through the compare-then-notify
        /// path.
        /// </summary>
        private int idRip;
        /// <summary>
        /// Nullable, unlike idRip: a record can have no value here, and the setter treats null as a
        /// distinct value to compare against.
        /// </summary>
        private int? idEncabMov;
        private string numConsecutivo;
        private string codDiagnostico;
        private string diagnostico;
        private string nomTipoArea;
        private string abrevTipoArea;
        private string nomClaseServicio;
        private string abrevClaseServicio;
        private string nomTipoAfiliacion;
        private string nomTipoHora;
        private string abrevTipoHora;
        private string nomTipoTransporte;
        private string abrevTipoTransporte;
        private string nomTipoDia;
        private string abrevTipoDia;
        private string pacienteIdent;
        private string pacienteNombres;
        private string edad;
        private string conductorIdent;
        private string conductorNombres;
        private string conductorCodigoInterno;
        private string elaboroIdent;
        private string elaboroNombres;
        private string solicitanteIdent;
        private string solicitanteNombres;
        private string autoriza;
        private string numOrdenamiento;
        private string origen;
        private string destino;
        /// <summary>
        /// horaSolicitud is a non-nullable DateTime, so a fresh instance holds DateTime.MinValue
        /// until it is set, whereas horaServicio below can stay null.
        /// </summary>
        private DateTime horaSolicitud;
        private DateTime? horaServicio;
        private string medicoIdent;
        private string medicoNombres;
        private string medicoCodigoInterno;
        private string enfermeroIdent;
        private string enfermeroNombres;
        private string enfermeroCodigoInterno;
        private string ambulanciaAbrev;
        private string ambulanciaNombre;
        /// <summary>
        /// The six client identifiers split by type: conductor, medico and enfermero are int? and
        /// may be absent, while elaboro, paciente and solicitante are int and default to 0 when
        /// never assigned.
        /// </summary>
        private int? idClienteConductor;
        private int idClienteElaboro;
        private int idClientePaciente;
        private int idClienteSolicitante;
        private int? idClienteMedico;
        private int? idClienteEnfermero;
        private string abrevTipoServicio;
        private string nomTipoServicio;
        private int idServicio;
        private string solicitanteDV;
        /// <summary>
        /// Single multicast delegate behind the explicitly implemented PropertyChanged event.
        /// Delegates are immutable, so the add and remove accessors replace it as a whole, and a
        /// copy read once stays a consistent snapshot.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Starts out null and is created on first read of ChangeTracker, so an instance that never
        /// received a tracker still gets one when first asked.
        /// </summary>
        private ObjectChangeTracker changeTracker;

        #endregion

        #region Propiedades

        /// <summary>
        /// With no Name given in the attribute, DataContractSerializer writes each property under
        /// its own member name.
        /// </summary>
        [DataMember]
        public int IdRip
        {
            get { return idRip; }
            set
            {
                // Static object.Equals lets one pattern fit every type. Strings compare by
                // contents and null is handled: null vs null is equal, but null vs "" is not.
                // Value types are boxed and compared by value. Equal values skip the body, so
                // reassigning the same content neither raises PropertyChanged nor marks the object
                // Modified.
                if (!Equals(idRip, value))
                {
                    // The field is assigned before notifying, so handlers that read IdRip back
                    // during PropertyChanged see the new value.
                    idRip = value;
                    // The name is fetched with StringLookup.Get and a fixed key and is passed
                    // explicitly, so the CallerMemberName default on OnPropertyChanged is not
                    // used. Each setter has its own key, and listeners see the change under
                    // whatever name that key returns.
                    OnPropertyChanged(StringLookup.Get(20910));
                }
            }
        }


        [DataMember]
        public int? IdEncabMov
        {
            get { return idEncabMov; }
            set
            {
                // Worked case for a nullable: if idEncabMov is null and 5 is assigned,
                // Equals(null, 5) is false, so the field changes and a notification follows.
                // Assigning null again when it is already null gives Equals(null, null) true, and
                // nothing happens.
                if (!Equals(idEncabMov, value))
                {
                    idEncabMov = value;
                    OnPropertyChanged(StringLookup.Get(9330));
                }
            }
        }


        [DataMember]
        public string NumConsecutivo
        {
            get { return numConsecutivo; }
            set
            {
                if (!Equals(numConsecutivo, value))
                {
                    numConsecutivo = value;
                    OnPropertyChanged(StringLookup.Get(20961));
                }
            }
        }


        [DataMember]
        public string CodDiagnostico
        {
            get { return codDiagnostico; }
            set
            {
                if (!Equals(codDiagnostico, value))
                {
                    codDiagnostico = value;
                    OnPropertyChanged(StringLookup.Get(20893));
                }
            }
        }


        [DataMember]
        public string Diagnostico
        {
            get { return diagnostico; }
            set
            {
                if (!Equals(diagnostico, value))
                {
                    diagnostico = value;
                    OnPropertyChanged(StringLookup.Get(36045));
                }
            }
        }


        [DataMember]
        public string NomTipoArea
        {
            get { return nomTipoArea; }
            set
            {
                if (!Equals(nomTipoArea, value))
                {
                    nomTipoArea = value;
                    OnPropertyChanged(StringLookup.Get(20805));
                }
            }
        }


        [DataMember]
        public string AbrevTipoArea
        {
            get { return abrevTipoArea; }
            set
            {
                if (!Equals(abrevTipoArea, value))
                {
                    abrevTipoArea = value;
                    OnPropertyChanged(StringLookup.Get(20849));
                }
            }
        }


        [DataMember]
        public string NomClaseServicio
        {
            get { return nomClaseServicio; }
            set
            {
                if (!Equals(nomClaseServicio, value))
                {
                    nomClaseServicio = value;
                    OnPropertyChanged(StringLookup.Get(44991));
                }
            }
        }


        [DataMember]
        public string AbrevClaseServicio
        {
            get { return abrevClaseServicio; }
            set
            {
                if (!Equals(abrevClaseServicio, value))
                {
                    abrevClaseServicio = value;
                    OnPropertyChanged(StringLookup.Get(44960));
                }
            }
        }


        [DataMember]
        public string NomTipoAfiliacion
        {
            get { return nomTipoAfiliacion; }
            set
            {
                if (!Equals(nomTipoAfiliacion, value))
                {
                    nomTipoAfiliacion = value;
                    OnPropertyChanged(StringLookup.Get(45011));
                }
            }
        }


        [DataMember]
        public string NomTipoHora
        {
            get { return nomTipoHora; }
            set
            {
                if (!Equals(nomTipoHora, value))
                {
                    nomTipoHora = value;
                    OnPropertyChanged(StringLookup.Get(44949));
                }
            }
        }


        [DataMember]
        public string AbrevTipoHora
        {
            get { return abrevTipoHora; }
            set
            {
                if (!Equals(abrevTipoHora, value))
                {
                    abrevTipoHora = value;
                    OnPropertyChanged(StringLookup.Get(44929));
                }
            }
        }


        [DataMember]
        public string NomTipoTransporte
        {
            get { return nomTipoTransporte; }
            set
            {
                if (!Equals(nomTipoTransporte, value))
                {
                    nomTipoTransporte = value;
                    OnPropertyChanged(StringLookup.Get(45046));
                }
            }
        }


        [DataMember]
        public string AbrevTipoTransporte
        {
            get { return abrevTipoTransporte; }
            set
            {
                if (!Equals(abrevTipoTransporte, value))
                {
                    abrevTipoTransporte = value;
                    OnPropertyChanged(StringLookup.Get(44568));
                }
            }
        }


        [DataMember]
        public string NomTipoDia
        {
            get { return nomTipoDia; }
            set
            {
                if (!Equals(nomTipoDia, value))
                {
                    nomTipoDia = value;
                    OnPropertyChanged(StringLookup.Get(20870));
                }
            }
        }


        [DataMember]
        public string AbrevTipoDia
        {
            get { return abrevTipoDia; }
            set
            {
                if (!Equals(abrevTipoDia, value))
                {
                    abrevTipoDia = value;
                    OnPropertyChanged(StringLookup.Get(20913));
                }
            }
        }


        [DataMember]
        public string Paciente_Ident
        {
            get { return pacienteIdent; }
            set
            {
                if (!Equals(pacienteIdent, value))
                {
                    pacienteIdent = value;
                    OnPropertyChanged(StringLookup.Get(36089));
                }
            }
        }


        [DataMember]
        public string Paciente_Nombres
        {
            get { return pacienteNombres; }
            set
            {
                if (!Equals(pacienteNombres, value))
                {
                    pacienteNombres = value;
                    OnPropertyChanged(StringLookup.Get(36072));
                }
            }
        }


        /// <summary>
        /// Edad is stored as text, so the setter compares string contents: "5" and "05" count as
        /// different values and trigger a notification.
        /// </summary>
        [DataMember]
        public string Edad
        {
            get { return edad; }
            set
            {
                if (!Equals(edad, value))
                {
                    edad = value;
                    OnPropertyChanged(StringLookup.Get(12904));
                }
            }
        }


        [DataMember]
        public string Conductor_Ident
        {
            get { return conductorIdent; }
            set
            {
                if (!Equals(conductorIdent, value))
                {
                    conductorIdent = value;
                    OnPropertyChanged(StringLookup.Get(35609));
                }
            }
        }


        [DataMember]
        public string Conductor_Nombres
        {
            get { return conductorNombres; }
            set
            {
                if (!Equals(conductorNombres, value))
                {
                    conductorNombres = value;
                    OnPropertyChanged(StringLookup.Get(35593));
                }
            }
        }


        [DataMember]
        public string Conductor_CodigoInterno
        {
            get { return conductorCodigoInterno; }
            set
            {
                if (!Equals(conductorCodigoInterno, value))
                {
                    conductorCodigoInterno = value;
                    OnPropertyChanged(StringLookup.Get(35643));
                }
            }
        }


        [DataMember]
        public string Elaboro_Ident
        {
            get { return elaboroIdent; }
            set
            {
                if (!Equals(elaboroIdent, value))
                {
                    elaboroIdent = value;
                    OnPropertyChanged(StringLookup.Get(35619));
                }
            }
        }


        [DataMember]
        public string Elaboro_Nombres
        {
            get { return elaboroNombres; }
            set
            {
                if (!Equals(elaboroNombres, value))
                {
                    elaboroNombres = value;
                    OnPropertyChanged(StringLookup.Get(35665));
                }
            }
        }


        [DataMember]
        public string Solicitante_Ident
        {
            get { return solicitanteIdent; }
            set
            {
                if (!Equals(solicitanteIdent, value))
                {
                    solicitanteIdent = value;
                    OnPropertyChanged(StringLookup.Get(35649));
                }
            }
        }


        [DataMember]
        public string Solicitante_Nombres
        {
            get { return solicitanteNombres; }
            set
            {
                if (!Equals(solicitanteNombres, value))
                {
                    solicitanteNombres = value;
                    OnPropertyChanged(StringLookup.Get(35699));
                }
            }
        }


        [DataMember]
        public string Autoriza
        {
            get { return autoriza; }
            set
            {
                if (!Equals(autoriza, value))
                {
                    autoriza = value;
                    OnPropertyChanged(StringLookup.Get(20516));
                }
            }
        }


        [DataMember]
        public string NumOrdenamiento
        {
            get { return numOrdenamiento; }
            set
            {
                if (!Equals(numOrdenamiento, value))
                {
                    numOrdenamiento = value;
                    OnPropertyChanged(StringLookup.Get(20573));
                }
            }
        }


        [DataMember]
        public string Origen
        {
            get { return origen; }
            set
            {
                if (!Equals(origen, value))
                {
                    origen = value;
                    OnPropertyChanged(StringLookup.Get(20606));
                }
            }
        }


        [DataMember]
        public string Destino
        {
            get { return destino; }
            set
            {
                if (!Equals(destino, value))
                {
                    destino = value;
                    OnPropertyChanged(StringLookup.Get(20597));
                }
            }
        }


        [DataMember]
        public DateTime HoraSolicitud
        {
            get { return horaSolicitud; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same ticks
                // marked Utc instead of Local counts as no change, so the stored Kind is kept.
                if (!Equals(horaSolicitud, value))
                {
                    horaSolicitud = value;
                    OnPropertyChanged(StringLookup.Get(20979));
                }
            }
        }


        [DataMember]
        public DateTime? HoraServicio
        {
            get { return horaServicio; }
            set
            {
                // For DateTime? null to null counts as unchanged. Null to a value, or a value to
                // null, is a change and is notified.
                if (!Equals(horaServicio, value))
                {
                    horaServicio = value;
                    OnPropertyChanged(StringLookup.Get(20482));
                }
            }
        }


        [DataMember]
        public string Medico_Ident
        {
            get { return medicoIdent; }
            set
            {
                if (!Equals(medicoIdent, value))
                {
                    medicoIdent = value;
                    OnPropertyChanged(StringLookup.Get(35687));
                }
            }
        }


        [DataMember]
        public string Medico_Nombres
        {
            get { return medicoNombres; }
            set
            {
                if (!Equals(medicoNombres, value))
                {
                    medicoNombres = value;
                    OnPropertyChanged(StringLookup.Get(35732));
                }
            }
        }


        [DataMember]
        public string Medico_CodigoInterno
        {
            get { return medicoCodigoInterno; }
            set
            {
                if (!Equals(medicoCodigoInterno, value))
                {
                    medicoCodigoInterno = value;
                    OnPropertyChanged(StringLookup.Get(35715));
                }
            }
        }


        [DataMember]
        public string Enfermero_Ident
        {
            get { return enfermeroIdent; }
            set
            {
                if (!Equals(enfermeroIdent, value))
                {
                    enfermeroIdent = value;
                    OnPropertyChanged(StringLookup.Get(35752));
                }
            }
        }


        [DataMember]
        public string Enfermero_Nombres
        {
            get { return enfermeroNombres; }
            set
            {
                if (!Equals(enfermeroNombres, value))
                {
                    enfermeroNombres = value;
                    OnPropertyChanged(StringLookup.Get(35800));
                }
            }
        }


        [DataMember]
        public string Enfermero_CodigoInterno
        {
            get { return enfermeroCodigoInterno; }
            set
            {
                if (!Equals(enfermeroCodigoInterno, value))
                {
                    enfermeroCodigoInterno = value;
                    OnPropertyChanged(StringLookup.Get(35786));
                }
            }
        }


        [DataMember]
        public string Ambulancia_Abrev
        {
            get { return ambulanciaAbrev; }
            set
            {
                if (!Equals(ambulanciaAbrev, value))
                {
                    ambulanciaAbrev = value;
                    OnPropertyChanged(StringLookup.Get(35826));
                }
            }
        }


        [DataMember]
        public string Ambulancia_Nombre
        {
            get { return ambulanciaNombre; }
            set
            {
                if (!Equals(ambulanciaNombre, value))
                {
                    ambulanciaNombre = value;
                    OnPropertyChanged(StringLookup.Get(35811));
                }
            }
        }


        [DataMember]
        public int? IdClienteConductor
        {
            get { return idClienteConductor; }
            set
            {
                if (!Equals(idClienteConductor, value))
                {
                    idClienteConductor = value;
                    OnPropertyChanged(StringLookup.Get(20959));
                }
            }
        }


        [DataMember]
        public int IdClienteElaboro
        {
            get { return idClienteElaboro; }
            set
            {
                if (!Equals(idClienteElaboro, value))
                {
                    idClienteElaboro = value;
                    OnPropertyChanged(StringLookup.Get(20930));
                }
            }
        }


        [DataMember]
        public int IdClientePaciente
        {
            get { return idClientePaciente; }
            set
            {
                if (!Equals(idClientePaciente, value))
                {
                    idClientePaciente = value;
                    OnPropertyChanged(StringLookup.Get(20496));
                }
            }
        }


        [DataMember]
        public int IdClienteSolicitante
        {
            get { return idClienteSolicitante; }
            set
            {
                if (!Equals(idClienteSolicitante, value))
                {
                    idClienteSolicitante = value;
                    OnPropertyChanged(StringLookup.Get(20543));
                }
            }
        }


        [DataMember]
        public int? IdClienteMedico
        {
            get { return idClienteMedico; }
            set
            {
                if (!Equals(idClienteMedico, value))
                {
                    idClienteMedico = value;
                    OnPropertyChanged(StringLookup.Get(20671));
                }
            }
        }


        [DataMember]
        public int? IdClienteEnfermero
        {
            get { return idClienteEnfermero; }
            set
            {
                if (!Equals(idClienteEnfermero, value))
                {
                    idClienteEnfermero = value;
                    OnPropertyChanged(StringLookup.Get(20655));
                }
            }
        }


        [DataMember]
        public string AbrevTipoServicio
        {
            get { return abrevTipoServicio; }
            set
            {
                if (!Equals(abrevTipoServicio, value))
                {
                    abrevTipoServicio = value;
                    OnPropertyChanged(StringLookup.Get(35349));
                }
            }
        }


        [DataMember]
        public string NomTipoServicio
        {
            get { return nomTipoServicio; }
            set
            {
                if (!Equals(nomTipoServicio, value))
                {
                    nomTipoServicio = value;
                    OnPropertyChanged(StringLookup.Get(35335));
                }
            }
        }


        /// <summary>
        /// Like IdRip, this non-nullable int is 0 on a new instance, so assigning 0 before any
        /// other value raises nothing.
        /// </summary>
        [DataMember]
        public int IdServicio
        {
            get { return idServicio; }
            set
            {
                if (!Equals(idServicio, value))
                {
                    idServicio = value;
                    OnPropertyChanged(StringLookup.Get(11982));
                }
            }
        }


        [DataMember]
        public string Solicitante_DV
        {
            get { return solicitanteDV; }
            set
            {
                if (!Equals(solicitanteDV, value))
                {
                    solicitanteDV = value;
                    OnPropertyChanged(StringLookup.Get(35383));
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Central hook for every property setter. It updates the entity state first and only then
        /// notifies listeners, so a handler reached from here runs after the SetState call. Called
        /// without an argument, CallerMemberName fills in the caller's name; the setters in this
        /// class always pass one from StringLookup instead.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Only when GetState reports neither Deleted nor Detached is the state written; any
            // other state, including one already Modified, is set to Modified. Deleted and
            // Detached objects keep their state on edit.
            if (EntityStateReader.GetState(this) != EntityStateLocal.Deleted && EntityStateReader.GetState(this) != EntityStateLocal.Detached)
            {
                EntityStateWriter.SetState(this, EntityStateLocal.Modified);
            }
            // The field is copied to a local before the null test, so a concurrent remove that
            // empties the field between the test and the call cannot lead to invoking null.
            PropertyChangedEventHandler handler = propertyChanged;
            if (handler != null)
            {
                // Reached only when at least one subscriber exists. The event arguments come from
                // EventArgsFactory.Create with the given name, and the raise goes through
                // EventRaiser with this object as sender.
                EventRaiser.Raise(handler, this, EventArgsFactory.Create(propertyName));
            }
        }

        /// <summary>
        /// As an explicit interface implementation, the event is reachable only through an
        /// INotifyPropertyChanged reference, so code holding a VRips_Encabezados variable must cast
        /// first. Custom accessors replace the compiler-generated ones with a lock-free update of
        /// the delegate field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler originalHandler;
                // Optimistic update loop: read the current delegate, build a new one from it, and
                // publish it only if the field still holds what was read.
                PropertyChangedEventHandler handler2 = propertyChanged;
                do
                {
                    originalHandler = handler2;
                    // Delegate.Combine returns a new delegate and leaves originalHandler
                    // unchanged; combining with a null field yields just value.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(originalHandler, value);
                    // CompareExchange returns what was in the field. If another thread changed it
                    // meanwhile, that value differs from originalHandler, the loop repeats from
                    // the fresh value, and a subscriber added concurrently is not lost.
                    handler2 = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, originalHandler);
                } while ((object)handler2 != (object)originalHandler);
            }
            remove
            {
                PropertyChangedEventHandler originalHandler;
                PropertyChangedEventHandler handler2 = propertyChanged;
                do
                {
                    originalHandler = handler2;
                    // Delegate.Remove drops the last occurrence of value from the invocation list.
                    // Removing a handler that was never added returns the list unchanged, and
                    // removing the only one yields null, which OnPropertyChanged treats as no
                    // subscribers.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(originalHandler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, originalHandler);
                } while ((object)handler2 != (object)originalHandler);
            }
        }

        #endregion

        #region Change Tracking

        /// <summary>
        /// Because ChangeTracker is itself a data member, the tracker is written with the object
        /// and set again through this property's setter on deserialization.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read while the field is null, whether after
                // construction or after the setter stored null, obtains a tracker from
                // ChangeTrackerFactory.Create. Later reads return that same instance.
                if (changeTracker == null)
                {
                    changeTracker = ChangeTrackerFactory.Create();
                }
                return changeTracker;
            }
            set
            {
                // Any value is accepted, including null. A null here makes the next read create a
                // new tracker in place of the one that was stored.
                changeTracker = value;
            }
        }

        /// <summary>
        /// Written only by the two serialization callbacks below. It is true from the start of
        /// deserialization until all members have been restored. Within this class nothing else
        /// reads it; derived classes can.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before it restores any member. Setters it invokes during
        /// deserialization still run through OnPropertyChanged.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all data members, ChangeTracker included, have been set. The flag is
            // cleared first. DeserializedStateSetter.Set is then called with this object and
            // false, so it runs after every setter has already called OnPropertyChanged during
            // deserialization.
            IsDeserializing = false;
            DeserializedStateSetter.Set(this, false);
        }

        #endregion
    }
}
