/*
 * Holds one header row of service data as a serializable entity whose setters mark it modified and
 * notify listeners. Each setter stores a value only when it differs from the field and then calls
 * OnPropertyChanged. That method moves ChangeTracker to Modified unless it is Added or Deleted,
 * then raises PropertyChanged, so setting an equal value does nothing at all. The tracker is
 * created on first read, so setters work before one is assigned. IsReference on the data contract
 * makes the serializer keep object identity, and the two deserialization callbacks mark a load and
 * enable tracking at its end.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// VRips_Encabezados in the form of its neighbours (Paises.cs): VRips_Encabezados.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VRips_Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Non-nullable int: a new instance holds 0. Assigning 0 first raises nothing and leaves
        /// the state as it is, while assigning 12 raises IdRip and marks the entity Modified unless
        /// it is Added or Deleted.
        /// </summary>
        [DataMember]
        public int IdRip
        {
            get { return _idRip; }
            set
            {
                if (_idRip != value)
                {
                    _idRip = value;
                    OnPropertyChanged("IdRip");
                }
            }
        }
        private int _idRip;
    
        /// <summary>
        /// Nullable, so the comparison is lifted: null to 40 and 40 to null both count as changes,
        /// while null to null does not. Unlike IdRip, this member may carry no value.
        /// </summary>
        [DataMember]
        public int? IdEncabMov
        {
            get { return _idEncabMov; }
            set
            {
                if (_idEncabMov != value)
                {
                    _idEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
        private int? _idEncabMov;
    
        /// <summary>
        /// Kept as text, so values compare ordinally by content: "007" and "7" differ and switching
        /// between them triggers the event. No numeric parsing or ordering is done.
        /// </summary>
        [DataMember]
        public string NumConsecutivo
        {
            get { return _numConsecutivo; }
            set
            {
                if (_numConsecutivo != value)
                {
                    _numConsecutivo = value;
                    OnPropertyChanged("NumConsecutivo");
                }
            }
        }
        private string _numConsecutivo;
    
        /// <summary>
        /// Stored independently of Diagnostico: setting one neither updates nor checks the other,
        /// and each raises its own notification.
        /// </summary>
        [DataMember]
        public string CodDiagnostico
        {
            get { return _codDiagnostico; }
            set
            {
                if (_codDiagnostico != value)
                {
                    _codDiagnostico = value;
                    OnPropertyChanged("CodDiagnostico");
                }
            }
        }
        private string _codDiagnostico;
    
        [DataMember]
        public string Diagnostico
        {
            get { return _diagnostico; }
            set
            {
                if (_diagnostico != value)
                {
                    _diagnostico = value;
                    OnPropertyChanged("Diagnostico");
                }
            }
        }
        private string _diagnostico;
    
        /// <summary>
        /// Each Nom and Abrev pair below is two unrelated members as far as this class goes, so
        /// changing one leaves the other as it was.
        /// </summary>
        [DataMember]
        public string NomTipoArea
        {
            get { return _nomTipoArea; }
            set
            {
                if (_nomTipoArea != value)
                {
                    _nomTipoArea = value;
                    OnPropertyChanged("NomTipoArea");
                }
            }
        }
        private string _nomTipoArea;
    
        [DataMember]
        public string AbrevTipoArea
        {
            get { return _abrevTipoArea; }
            set
            {
                if (_abrevTipoArea != value)
                {
                    _abrevTipoArea = value;
                    OnPropertyChanged("AbrevTipoArea");
                }
            }
        }
        private string _abrevTipoArea;
    
        [DataMember]
        public string NomClaseServicio
        {
            get { return _nomClaseServicio; }
            set
            {
                if (_nomClaseServicio != value)
                {
                    _nomClaseServicio = value;
                    OnPropertyChanged("NomClaseServicio");
                }
            }
        }
        private string _nomClaseServicio;
    
        [DataMember]
        public string AbrevClaseServicio
        {
            get { return _abrevClaseServicio; }
            set
            {
                if (_abrevClaseServicio != value)
                {
                    _abrevClaseServicio = value;
                    OnPropertyChanged("AbrevClaseServicio");
                }
            }
        }
        private string _abrevClaseServicio;
    
        /// <summary>
        /// This member has no Abrev partner, unlike the area, service class, hour, transport and
        /// day members.
        /// </summary>
        [DataMember]
        public string NomTipoAfiliacion
        {
            get { return _nomTipoAfiliacion; }
            set
            {
                if (_nomTipoAfiliacion != value)
                {
                    _nomTipoAfiliacion = value;
                    OnPropertyChanged("NomTipoAfiliacion");
                }
            }
        }
        private string _nomTipoAfiliacion;
    
        [DataMember]
        public string NomTipoHora
        {
            get { return _nomTipoHora; }
            set
            {
                if (_nomTipoHora != value)
                {
                    _nomTipoHora = value;
                    OnPropertyChanged("NomTipoHora");
                }
            }
        }
        private string _nomTipoHora;
    
        [DataMember]
        public string AbrevTipoHora
        {
            get { return _abrevTipoHora; }
            set
            {
                if (_abrevTipoHora != value)
                {
                    _abrevTipoHora = value;
                    OnPropertyChanged("AbrevTipoHora");
                }
            }
        }
        private string _abrevTipoHora;
    
        [DataMember]
        public string NomTipoTransporte
        {
            get { return _nomTipoTransporte; }
            set
            {
                if (_nomTipoTransporte != value)
                {
                    _nomTipoTransporte = value;
                    OnPropertyChanged("NomTipoTransporte");
                }
            }
        }
        private string _nomTipoTransporte;
    
        [DataMember]
        public string AbrevTipoTransporte
        {
            get { return _abrevTipoTransporte; }
            set
            {
                if (_abrevTipoTransporte != value)
                {
                    _abrevTipoTransporte = value;
                    OnPropertyChanged("AbrevTipoTransporte");
                }
            }
        }
        private string _abrevTipoTransporte;
    
        [DataMember]
        public string NomTipoDia
        {
            get { return _nomTipoDia; }
            set
            {
                if (_nomTipoDia != value)
                {
                    _nomTipoDia = value;
                    OnPropertyChanged("NomTipoDia");
                }
            }
        }
        private string _nomTipoDia;
    
        [DataMember]
        public string AbrevTipoDia
        {
            get { return _abrevTipoDia; }
            set
            {
                if (_abrevTipoDia != value)
                {
                    _abrevTipoDia = value;
                    OnPropertyChanged("AbrevTipoDia");
                }
            }
        }
        private string _abrevTipoDia;
    
        /// <summary>
        /// A case-only edit such as "ab12" to "AB12" is a change under string != and raises
        /// Paciente_Ident.
        /// </summary>
        [DataMember]
        public string Paciente_Ident
        {
            get { return _paciente_Ident; }
            set
            {
                if (_paciente_Ident != value)
                {
                    _paciente_Ident = value;
                    OnPropertyChanged("Paciente_Ident");
                }
            }
        }
        private string _paciente_Ident;
    
        /// <summary>
        /// Names are stored as given, with no trimming or case folding, so " Ana" and "Ana" differ,
        /// and re-saving with an extra space marks the row Modified.
        /// </summary>
        [DataMember]
        public string Paciente_Nombres
        {
            get { return _paciente_Nombres; }
            set
            {
                if (_paciente_Nombres != value)
                {
                    _paciente_Nombres = value;
                    OnPropertyChanged("Paciente_Nombres");
                }
            }
        }
        private string _paciente_Nombres;
    
        /// <summary>
        /// Held as a string, so no numeric range is enforced. "" and null are distinct values, and
        /// switching between them raises the event.
        /// </summary>
        [DataMember]
        public string Edad
        {
            get { return _edad; }
            set
            {
                if (_edad != value)
                {
                    _edad = value;
                    OnPropertyChanged("Edad");
                }
            }
        }
        private string _edad;
    
        /// <summary>
        /// The literal passed to OnPropertyChanged must match the property name exactly, because
        /// the CallerMemberName default is not used; renaming a property without its string would
        /// notify under the old name.
        /// </summary>
        [DataMember]
        public string Conductor_Ident
        {
            get { return _conductor_Ident; }
            set
            {
                if (_conductor_Ident != value)
                {
                    _conductor_Ident = value;
                    OnPropertyChanged("Conductor_Ident");
                }
            }
        }
        private string _conductor_Ident;
    
        [DataMember]
        public string Conductor_Nombres
        {
            get { return _conductor_Nombres; }
            set
            {
                if (_conductor_Nombres != value)
                {
                    _conductor_Nombres = value;
                    OnPropertyChanged("Conductor_Nombres");
                }
            }
        }
        private string _conductor_Nombres;
    
        /// <summary>
        /// Each person appears as Ident, Nombres and sometimes CodigoInterno. These are set
        /// independently, so keeping them consistent with IdClienteConductor is left to the caller.
        /// </summary>
        [DataMember]
        public string Conductor_CodigoInterno
        {
            get { return _conductor_CodigoInterno; }
            set
            {
                if (_conductor_CodigoInterno != value)
                {
                    _conductor_CodigoInterno = value;
                    OnPropertyChanged("Conductor_CodigoInterno");
                }
            }
        }
        private string _conductor_CodigoInterno;
    
        [DataMember]
        public string Elaboro_Ident
        {
            get { return _elaboro_Ident; }
            set
            {
                if (_elaboro_Ident != value)
                {
                    _elaboro_Ident = value;
                    OnPropertyChanged("Elaboro_Ident");
                }
            }
        }
        private string _elaboro_Ident;
    
        [DataMember]
        public string Elaboro_Nombres
        {
            get { return _elaboro_Nombres; }
            set
            {
                if (_elaboro_Nombres != value)
                {
                    _elaboro_Nombres = value;
                    OnPropertyChanged("Elaboro_Nombres");
                }
            }
        }
        private string _elaboro_Nombres;
    
        [DataMember]
        public string Solicitante_Ident
        {
            get { return _solicitante_Ident; }
            set
            {
                if (_solicitante_Ident != value)
                {
                    _solicitante_Ident = value;
                    OnPropertyChanged("Solicitante_Ident");
                }
            }
        }
        private string _solicitante_Ident;
    
        [DataMember]
        public string Solicitante_Nombres
        {
            get { return _solicitante_Nombres; }
            set
            {
                if (_solicitante_Nombres != value)
                {
                    _solicitante_Nombres = value;
                    OnPropertyChanged("Solicitante_Nombres");
                }
            }
        }
        private string _solicitante_Nombres;
    
        /// <summary>
        /// A single text value with no Ident and Nombres split, unlike the person members around
        /// it.
        /// </summary>
        [DataMember]
        public string Autoriza
        {
            get { return _autoriza; }
            set
            {
                if (_autoriza != value)
                {
                    _autoriza = value;
                    OnPropertyChanged("Autoriza");
                }
            }
        }
        private string _autoriza;
    
        /// <summary>
        /// Text like NumConsecutivo, so a value with leading zeros and one without are distinct,
        /// and swapping between them counts as a change.
        /// </summary>
        [DataMember]
        public string NumOrdenamiento
        {
            get { return _numOrdenamiento; }
            set
            {
                if (_numOrdenamiento != value)
                {
                    _numOrdenamiento = value;
                    OnPropertyChanged("NumOrdenamiento");
                }
            }
        }
        private string _numOrdenamiento;
    
        /// <summary>
        /// Origen and Destino are set separately, so a listener sees two notifications when both
        /// change and observes the first one applied before the second.
        /// </summary>
        [DataMember]
        public string Origen
        {
            get { return _origen; }
            set
            {
                if (_origen != value)
                {
                    _origen = value;
                    OnPropertyChanged("Origen");
                }
            }
        }
        private string _origen;
    
        [DataMember]
        public string Destino
        {
            get { return _destino; }
            set
            {
                if (_destino != value)
                {
                    _destino = value;
                    OnPropertyChanged("Destino");
                }
            }
        }
        private string _destino;
    
        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue. DateTime != compares ticks
        /// only, so a value that differs from the stored one only in Kind, with the same ticks, is
        /// not a change and raises nothing.
        /// </summary>
        [DataMember]
        public DateTime HoraSolicitud
        {
            get { return _horaSolicitud; }
            set
            {
                if (_horaSolicitud != value)
                {
                    _horaSolicitud = value;
                    OnPropertyChanged("HoraSolicitud");
                }
            }
        }
        /// <summary>
        /// DateTime.MinValue until set; a caller or serializer that never assigns HoraSolicitud
        /// leaves that value in place.
        /// </summary>
        private DateTime _horaSolicitud;
    
        /// <summary>
        /// Nullable, unlike HoraSolicitud, so it can stay unset. Moving from null to a time, and
        /// back, are changes, and two non-null times still compare by ticks alone.
        /// </summary>
        [DataMember]
        public DateTime? HoraServicio
        {
            get { return _horaServicio; }
            set
            {
                if (_horaServicio != value)
                {
                    _horaServicio = value;
                    OnPropertyChanged("HoraServicio");
                }
            }
        }
        private DateTime? _horaServicio;
    
        [DataMember]
        public string Medico_Ident
        {
            get { return _medico_Ident; }
            set
            {
                if (_medico_Ident != value)
                {
                    _medico_Ident = value;
                    OnPropertyChanged("Medico_Ident");
                }
            }
        }
        private string _medico_Ident;
    
        [DataMember]
        public string Medico_Nombres
        {
            get { return _medico_Nombres; }
            set
            {
                if (_medico_Nombres != value)
                {
                    _medico_Nombres = value;
                    OnPropertyChanged("Medico_Nombres");
                }
            }
        }
        private string _medico_Nombres;
    
        [DataMember]
        public string Medico_CodigoInterno
        {
            get { return _medico_CodigoInterno; }
            set
            {
                if (_medico_CodigoInterno != value)
                {
                    _medico_CodigoInterno = value;
                    OnPropertyChanged("Medico_CodigoInterno");
                }
            }
        }
        private string _medico_CodigoInterno;
    
        /// <summary>
        /// Assigning null over a stored value is a change, since null != "x" holds, and marks the
        /// row Modified; assigning null over null is not.
        /// </summary>
        [DataMember]
        public string Enfermero_Ident
        {
            get { return _enfermero_Ident; }
            set
            {
                if (_enfermero_Ident != value)
                {
                    _enfermero_Ident = value;
                    OnPropertyChanged("Enfermero_Ident");
                }
            }
        }
        private string _enfermero_Ident;
    
        [DataMember]
        public string Enfermero_Nombres
        {
            get { return _enfermero_Nombres; }
            set
            {
                if (_enfermero_Nombres != value)
                {
                    _enfermero_Nombres = value;
                    OnPropertyChanged("Enfermero_Nombres");
                }
            }
        }
        private string _enfermero_Nombres;
    
        [DataMember]
        public string Enfermero_CodigoInterno
        {
            get { return _enfermero_CodigoInterno; }
            set
            {
                if (_enfermero_CodigoInterno != value)
                {
                    _enfermero_CodigoInterno = value;
                    OnPropertyChanged("Enfermero_CodigoInterno");
                }
            }
        }
        private string _enfermero_CodigoInterno;
    
        /// <summary>
        /// Held with Ambulancia_Nombre as two plain strings, and neither setter looks at the other.
        /// </summary>
        [DataMember]
        public string Ambulancia_Abrev
        {
            get { return _ambulancia_Abrev; }
            set
            {
                if (_ambulancia_Abrev != value)
                {
                    _ambulancia_Abrev = value;
                    OnPropertyChanged("Ambulancia_Abrev");
                }
            }
        }
        private string _ambulancia_Abrev;
    
        [DataMember]
        public string Ambulancia_Nombre
        {
            get { return _ambulancia_Nombre; }
            set
            {
                if (_ambulancia_Nombre != value)
                {
                    _ambulancia_Nombre = value;
                    OnPropertyChanged("Ambulancia_Nombre");
                }
            }
        }
        private string _ambulancia_Nombre;
    
        /// <summary>
        /// IdClienteConductor, IdClienteMedico and IdClienteEnfermero are nullable, while
        /// IdClienteElaboro, IdClientePaciente and IdClienteSolicitante are plain int that default
        /// to 0. Reading .Value on the first three throws when they are null.
        /// </summary>
        [DataMember]
        public int? IdClienteConductor
        {
            get { return _idClienteConductor; }
            set
            {
                if (_idClienteConductor != value)
                {
                    _idClienteConductor = value;
                    OnPropertyChanged("IdClienteConductor");
                }
            }
        }
        private int? _idClienteConductor;
    
        /// <summary>
        /// A plain int cannot express an absent value: an unset row reads 0 here, indistinguishable
        /// from an explicit 0.
        /// </summary>
        [DataMember]
        public int IdClienteElaboro
        {
            get { return _idClienteElaboro; }
            set
            {
                if (_idClienteElaboro != value)
                {
                    _idClienteElaboro = value;
                    OnPropertyChanged("IdClienteElaboro");
                }
            }
        }
        private int _idClienteElaboro;
    
        [DataMember]
        public int IdClientePaciente
        {
            get { return _idClientePaciente; }
            set
            {
                if (_idClientePaciente != value)
                {
                    _idClientePaciente = value;
                    OnPropertyChanged("IdClientePaciente");
                }
            }
        }
        private int _idClientePaciente;
    
        /// <summary>
        /// Defaults to 0 as IdClienteElaboro does, so assigning 0 to a fresh entity leaves its
        /// state untouched.
        /// </summary>
        [DataMember]
        public int IdClienteSolicitante
        {
            get { return _idClienteSolicitante; }
            set
            {
                if (_idClienteSolicitante != value)
                {
                    _idClienteSolicitante = value;
                    OnPropertyChanged("IdClienteSolicitante");
                }
            }
        }
        private int _idClienteSolicitante;
    
        [DataMember]
        public int? IdClienteMedico
        {
            get { return _idClienteMedico; }
            set
            {
                if (_idClienteMedico != value)
                {
                    _idClienteMedico = value;
                    OnPropertyChanged("IdClienteMedico");
                }
            }
        }
        private int? _idClienteMedico;
    
        [DataMember]
        public int? IdClienteEnfermero
        {
            get { return _idClienteEnfermero; }
            set
            {
                if (_idClienteEnfermero != value)
                {
                    _idClienteEnfermero = value;
                    OnPropertyChanged("IdClienteEnfermero");
                }
            }
        }
        private int? _idClienteEnfermero;
    
        /// <summary>
        /// These are texts, while IdServicio is an int, and nothing here ties one to the other.
        /// </summary>
        [DataMember]
        public string AbrevTipoServicio
        {
            get { return _abrevTipoServicio; }
            set
            {
                if (_abrevTipoServicio != value)
                {
                    _abrevTipoServicio = value;
                    OnPropertyChanged("AbrevTipoServicio");
                }
            }
        }
        private string _abrevTipoServicio;
    
        [DataMember]
        public string NomTipoServicio
        {
            get { return _nomTipoServicio; }
            set
            {
                if (_nomTipoServicio != value)
                {
                    _nomTipoServicio = value;
                    OnPropertyChanged("NomTipoServicio");
                }
            }
        }
        private string _nomTipoServicio;
    
        /// <summary>
        /// Follows the same equality rule as IdRip: storing the current number again raises no
        /// event.
        /// </summary>
        [DataMember]
        public int IdServicio
        {
            get { return _idServicio; }
            set
            {
                if (_idServicio != value)
                {
                    _idServicio = value;
                    OnPropertyChanged("IdServicio");
                }
            }
        }
        private int _idServicio;
    
        /// <summary>
        /// Stored as text apart from Solicitante_Ident; nothing here derives it or checks it
        /// against that member.
        /// </summary>
        [DataMember]
        public string Solicitante_DV
        {
            get { return _solicitante_DV; }
            set
            {
                if (_solicitante_DV != value)
                {
                    _solicitante_DV = value;
                    OnPropertyChanged("Solicitante_DV");
                }
            }
        }
        private string _solicitante_DV;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The state is moved before the event fires, so handlers already see Modified. Worked
        /// cases: after a column edit Added stays Added and Deleted stays Deleted, any other state
        /// becomes Modified, and a second edit leaves Modified as it is.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Both comparisons read ChangeTracker, whose getter creates a tracker when none
            // exists, so this line never meets null.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The event fires only when at least one handler is subscribed; with none, the method
            // ends after the state step.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises PropertyChanged without the state step, so a notification sent this way leaves
        /// ChangeTracker.State untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface event: subscribing needs an INotifyPropertyChanged reference, and add
        /// and remove forward to the private _propertyChanged, which only this class can raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private backing event. It is null while there are no subscribers, and the checks before
        /// raising rely on that.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field, null until ChangeTracker is first read or assigned through its setter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with the entity, so the state travels with the row. Lazy creation in the
        /// getter also covers deserialization, where no constructor runs and a property setter may
        /// call OnPropertyChanged before this member is read in.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            // Replaces the tracker with no check. Null is accepted, and the next read then creates
            // a fresh tracker, dropping the state held before.
            set
            {
                _changeTracker = value;
            }
        }
    
        /// <summary>
        /// Set only by the callbacks below, true during a load and false after it; it is protected
        /// so subclasses can test it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before members are read in, so IsDeserializing is already true
        /// while the setters run.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called once all members are set. It clears IsDeserializing, then sets
        /// ChangeTrackingEnabled on whichever tracker the entity now holds, deserialized or created
        /// lazily by a setter.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
