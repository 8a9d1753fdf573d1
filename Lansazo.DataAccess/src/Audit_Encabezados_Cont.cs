/*
 * Holds one record of values as data-contract properties and tracks whether it has been edited.
 * Every property setter compares the incoming value with its backing field and, only when they
 * differ, stores it and calls OnPropertyChanged. OnPropertyChanged moves the shared ChangeTracker
 * to Modified unless it is Added or Deleted, then raises PropertyChanged. The ChangeTracker is
 * created on first read. The serialization callbacks set IsDeserializing around deserialization
 * and switch change tracking on once it ends. No property is derived from another, and none is
 * validated; each holds what was last assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once and refer to it by id
    /// afterwards, so an instance reached twice in one graph deserializes as one shared object
    /// rather than two copies. Every DataMember, ChangeTracker included, is part of the serialized
    /// contract, so the tracker's state travels with the values.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Audit_Encabezados_Cont : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// A plain int starts at 0, so assigning 0 to a new instance raises nothing and leaves the
        /// tracker state as it was.
        /// </summary>
        [DataMember]
        public int IdAudit_EncabCont
        {
            get
            {
                return _idAudit_EncabCont;
            }
            set
            {
                // The guard keeps repeated assignments silent. Setting 7 twice stores the value,
                // marks Modified and notifies once; the second call stops at the comparison. Every
                // setter in the class follows this compare, assign, notify pattern.
                if (_idAudit_EncabCont != value)
                {
                    _idAudit_EncabCont = value;
                    // The field is written before OnPropertyChanged runs, so a PropertyChanged
                    // handler that reads the property back sees the new value. The name is passed
                    // as a literal, so renaming the property means editing this string too, or
                    // listeners are told about a name that no longer exists.
                    OnPropertyChanged("IdAudit_EncabCont");
                }
            }
        }
        private int _idAudit_EncabCont;
    
        [DataMember]
        public int IdEncabCont
        {
            get
            {
                return _idEncabCont;
            }
            set
            {
                if (_idEncabCont != value)
                {
                    _idEncabCont = value;
                    OnPropertyChanged("IdEncabCont");
                }
            }
        }
        private int _idEncabCont;

        [DataMember]
        public int IdEncab
        {
            get
            {
                return _idEncab;
            }
            set
            {
                if (_idEncab != value)
                {
                    _idEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _idEncab;
    
        [DataMember]
        public int IdCuenta
        {
            get
            {
                return _idCuenta;
            }
            set
            {
                if (_idCuenta != value)
                {
                    _idCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private int _idCuenta;
    
        [DataMember]
        public decimal Debito
        {
            get
            {
                return _debito;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 10.5m stored, assigning 10.50m
                // compares equal, so no event fires and the stored value keeps its single decimal
                // place.
                if (_debito != value)
                {
                    _debito = value;
                    OnPropertyChanged("Debito");
                }
            }
        }
        private decimal _debito;
    
        [DataMember]
        public decimal Credito
        {
            get
            {
                return _credito;
            }
            set
            {
                if (_credito != value)
                {
                    _credito = value;
                    OnPropertyChanged("Credito");
                }
            }
        }
        private decimal _credito;
    
        [DataMember]
        public string Nota
        {
            get
            {
                return _nota;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Null and the empty string differ, so switching between
                // them does mark the record Modified.
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;
    
        /// <summary>
        /// IdCliente is a non-nullable int, unlike IdClienteBanco, so it always holds a number, 0
        /// until assigned.
        /// </summary>
        [DataMember]
        public int IdCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                if (_idCliente != value)
                {
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;
    
        [DataMember]
        public Nullable<int> IdClienteBanco
        {
            get
            {
                return _idClienteBanco;
            }
            set
            {
                // Lifted != on Nullable<int> treats two nulls as equal and null versus any number
                // as different. With null stored, assigning 0 raises a change, and assigning null
                // back raises another. Null onto null raises nothing.
                if (_idClienteBanco != value)
                {
                    _idClienteBanco = value;
                    OnPropertyChanged("IdClienteBanco");
                }
            }
        }
        private Nullable<int> _idClienteBanco;
    
        [DataMember]
        public Nullable<int> IdInventario
        {
            get
            {
                return _idInventario;
            }
            set
            {
                if (_idInventario != value)
                {
                    _idInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private Nullable<int> _idInventario;
    
        [DataMember]
        public string DocReferencia
        {
            get
            {
                return _docReferencia;
            }
            set
            {
                if (_docReferencia != value)
                {
                    _docReferencia = value;
                    OnPropertyChanged("DocReferencia");
                }
            }
        }
        private string _docReferencia;
    
        [DataMember]
        public Nullable<decimal> RetencionBase
        {
            get
            {
                return _retencionBase;
            }
            set
            {
                // The same lifted comparison applies to decimal?. Null to 0m is a change, while
                // 5.00m onto a stored 5m is not, since decimal equality ignores scale.
                if (_retencionBase != value)
                {
                    _retencionBase = value;
                    OnPropertyChanged("RetencionBase");
                }
            }
        }
        private Nullable<decimal> _retencionBase;
    
        /// <summary>
        /// RetencionPorc and RetencionBase are stored independently; nothing in this class combines
        /// them or checks the range of either.
        /// </summary>
        [DataMember]
        public Nullable<decimal> RetencionPorc
        {
            get
            {
                return _retencionPorc;
            }
            set
            {
                if (_retencionPorc != value)
                {
                    _retencionPorc = value;
                    OnPropertyChanged("RetencionPorc");
                }
            }
        }
        private Nullable<decimal> _retencionPorc;
    
        [DataMember]
        public Nullable<System.DateTime> Vence
        {
            get
            {
                return _vence;
            }
            set
            {
                // Nullable DateTime comparison uses DateTime equality, which compares ticks only.
                // Two values with the same ticks but a different Kind count as equal, and the
                // stored Kind is kept.
                if (_vence != value)
                {
                    _vence = value;
                    OnPropertyChanged("Vence");
                }
            }
        }
        private Nullable<System.DateTime> _vence;
    
        [DataMember]
        public Nullable<int> IdCentroCosto
        {
            get
            {
                return _idCentroCosto;
            }
            set
            {
                if (_idCentroCosto != value)
                {
                    _idCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        private Nullable<int> _idCentroCosto;
    
        [DataMember]
        public Nullable<int> IdAbonaDoc
        {
            get
            {
                return _idAbonaDoc;
            }
            set
            {
                if (_idAbonaDoc != value)
                {
                    _idAbonaDoc = value;
                    OnPropertyChanged("IdAbonaDoc");
                }
            }
        }
        private Nullable<int> _idAbonaDoc;
    
        [DataMember]
        public Nullable<int> IdAbonaDif
        {
            get
            {
                return _idAbonaDif;
            }
            set
            {
                if (_idAbonaDif != value)
                {
                    _idAbonaDif = value;
                    OnPropertyChanged("IdAbonaDif");
                }
            }
        }
        private Nullable<int> _idAbonaDif;
    
        [DataMember]
        public Nullable<int> IdAbonaCheque
        {
            get
            {
                return _idAbonaCheque;
            }
            set
            {
                if (_idAbonaCheque != value)
                {
                    _idAbonaCheque = value;
                    OnPropertyChanged("IdAbonaCheque");
                }
            }
        }
        private Nullable<int> _idAbonaCheque;
    
        /// <summary>
        /// EsRevisado has three states: null, false and true. Moving from null to false counts as a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<bool> EsRevisado
        {
            get
            {
                return _esRevisado;
            }
            set
            {
                if (_esRevisado != value)
                {
                    _esRevisado = value;
                    OnPropertyChanged("EsRevisado");
                }
            }
        }
        private Nullable<bool> _esRevisado;
    
        [DataMember]
        public bool EsDeducible
        {
            get
            {
                return _esDeducible;
            }
            set
            {
                // Unlike EsRevisado, this bool field starts false, so assigning false to a new
                // instance raises nothing.
                if (_esDeducible != value)
                {
                    _esDeducible = value;
                    OnPropertyChanged("EsDeducible");
                }
            }
        }
        private bool _esDeducible;

        [DataMember]
        public bool Sist_EsProcesado
        {
            get
            {
                return _sist_EsProcesado;
            }
            set
            {
                if (_sist_EsProcesado != value)
                {
                    _sist_EsProcesado = value;
                    OnPropertyChanged("Sist_EsProcesado");
                }
            }
        }
        private bool _sist_EsProcesado;
    
        /// <summary>
        /// Any int is accepted; the setter does not restrict Sist_TipoOperacion to a set of values.
        /// </summary>
        [DataMember]
        public int Sist_TipoOperacion
        {
            get
            {
                return _sist_TipoOperacion;
            }
            set
            {
                if (_sist_TipoOperacion != value)
                {
                    _sist_TipoOperacion = value;
                    OnPropertyChanged("Sist_TipoOperacion");
                }
            }
        }
        private int _sist_TipoOperacion;
    
        [DataMember]
        public int Sist_IdUsuario
        {
            get
            {
                return _sist_IdUsuario;
            }
            set
            {
                if (_sist_IdUsuario != value)
                {
                    _sist_IdUsuario = value;
                    OnPropertyChanged("Sist_IdUsuario");
                }
            }
        }
        private int _sist_IdUsuario;
    
        [DataMember]
        public string Sist_NomUsuario
        {
            get
            {
                return _sist_NomUsuario;
            }
            set
            {
                if (_sist_NomUsuario != value)
                {
                    _sist_NomUsuario = value;
                    OnPropertyChanged("Sist_NomUsuario");
                }
            }
        }
        private string _sist_NomUsuario;
    
        [DataMember]
        public System.DateTime Sist_Fecha
        {
            get
            {
                return _sist_Fecha;
            }
            set
            {
                // An unset _sist_Fecha holds DateTime.MinValue, so assigning default(DateTime)
                // raises no change.
                if (_sist_Fecha != value)
                {
                    _sist_Fecha = value;
                    OnPropertyChanged("Sist_Fecha");
                }
            }
        }
        private System.DateTime _sist_Fecha;
    
        /// <summary>
        /// The AdNom* strings are plain serialized values like the rest. This class never fills
        /// them from the matching Id properties, so a caller that changes IdCuenta must update
        /// AdNomCuenta itself if the two are meant to agree.
        /// </summary>
        [DataMember]
        public string AdNomCuenta
        {
            get
            {
                return _adNomCuenta;
            }
            set
            {
                if (_adNomCuenta != value)
                {
                    _adNomCuenta = value;
                    OnPropertyChanged("AdNomCuenta");
                }
            }
        }
        private string _adNomCuenta;
    
        [DataMember]
        public string AdNomCliente
        {
            get
            {
                return _adNomCliente;
            }
            set
            {
                if (_adNomCliente != value)
                {
                    _adNomCliente = value;
                    OnPropertyChanged("AdNomCliente");
                }
            }
        }
        private string _adNomCliente;
    
        [DataMember]
        public string AdNomClienteBanco
        {
            get
            {
                return _adNomClienteBanco;
            }
            set
            {
                if (_adNomClienteBanco != value)
                {
                    _adNomClienteBanco = value;
                    OnPropertyChanged("AdNomClienteBanco");
                }
            }
        }
        private string _adNomClienteBanco;
    
        [DataMember]
        public string AdNomCentroCosto
        {
            get
            {
                return _adNomCentroCosto;
            }
            set
            {
                if (_adNomCentroCosto != value)
                {
                    _adNomCentroCosto = value;
                    OnPropertyChanged("AdNomCentroCosto");
                }
            }
        }
        private string _adNomCentroCosto;
    
        [DataMember]
        public string AdNomAbonaDoc
        {
            get
            {
                return _adNomAbonaDoc;
            }
            set
            {
                if (_adNomAbonaDoc != value)
                {
                    _adNomAbonaDoc = value;
                    OnPropertyChanged("AdNomAbonaDoc");
                }
            }
        }
        private string _adNomAbonaDoc;
    
        [DataMember]
        public string AdNomAbonaDif
        {
            get
            {
                return _adNomAbonaDif;
            }
            set
            {
                if (_adNomAbonaDif != value)
                {
                    _adNomAbonaDif = value;
                    OnPropertyChanged("AdNomAbonaDif");
                }
            }
        }
        private string _adNomAbonaDif;
    
        [DataMember]
        public string AdNomAbonaCheque
        {
            get
            {
                return _adNomAbonaCheque;
            }
            set
            {
                if (_adNomAbonaCheque != value)
                {
                    _adNomAbonaCheque = value;
                    OnPropertyChanged("AdNomAbonaCheque");
                }
            }
        }
        private string _adNomAbonaCheque;
    
        [DataMember]
        public Nullable<int> IdEmpleado
        {
            get
            {
                return _idEmpleado;
            }
            set
            {
                if (_idEmpleado != value)
                {
                    _idEmpleado = value;
                    OnPropertyChanged("IdEmpleado");
                }
            }
        }
        private Nullable<int> _idEmpleado;
    
        [DataMember]
        public Nullable<int> IdEncabMov
        {
            get
            {
                return _idEncabMov;
            }
            set
            {
                if (_idEncabMov != value)
                {
                    _idEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
        private Nullable<int> _idEncabMov;
    
        [DataMember]
        public Nullable<int> IdEncabContAgrup
        {
            get
            {
                return _idEncabContAgrup;
            }
            set
            {
                if (_idEncabContAgrup != value)
                {
                    _idEncabContAgrup = value;
                    OnPropertyChanged("IdEncabContAgrup");
                }
            }
        }
        private Nullable<int> _idEncabContAgrup;
    
        [DataMember]
        public Nullable<int> IdInmueble
        {
            get
            {
                return _idInmueble;
            }
            set
            {
                if (_idInmueble != value)
                {
                    _idInmueble = value;
                    OnPropertyChanged("IdInmueble");
                }
            }
        }
        private Nullable<int> _idInmueble;
    
        /// <summary>
        /// PeriodoIni and PeriodoFin are set independently; no check keeps PeriodoIni before
        /// PeriodoFin.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> PeriodoIni
        {
            get
            {
                return _periodoIni;
            }
            set
            {
                if (_periodoIni != value)
                {
                    _periodoIni = value;
                    OnPropertyChanged("PeriodoIni");
                }
            }
        }
        private Nullable<System.DateTime> _periodoIni;
    
        [DataMember]
        public Nullable<System.DateTime> PeriodoFin
        {
            get
            {
                return _periodoFin;
            }
            set
            {
                if (_periodoFin != value)
                {
                    _periodoFin = value;
                    OnPropertyChanged("PeriodoFin");
                }
            }
        }
        private Nullable<System.DateTime> _periodoFin;
    
        [DataMember]
        public bool EsNotGAAP
        {
            get
            {
                return _esNotGAAP;
            }
            set
            {
                if (_esNotGAAP != value)
                {
                    _esNotGAAP = value;
                    OnPropertyChanged("EsNotGAAP");
                }
            }
        }
        private bool _esNotGAAP;
    
        [DataMember]
        public bool EsIFRS
        {
            get
            {
                return _esIFRS;
            }
            set
            {
                if (_esIFRS != value)
                {
                    _esIFRS = value;
                    OnPropertyChanged("EsIFRS");
                }
            }
        }
        private bool _esIFRS;

        /// <summary>
        /// DebitoExt, CreditoExt and ValorTRM are not computed from Debito, Credito or each other
        /// here; each holds whatever was last assigned.
        /// </summary>
        [DataMember]
        public decimal DebitoExt
        {
            get
            {
                return _debitoExt;
            }
            set
            {
                if (_debitoExt != value)
                {
                    _debitoExt = value;
                    OnPropertyChanged("DebitoExt");
                }
            }
        }
        private decimal _debitoExt;
    
        [DataMember]
        public decimal CreditoExt
        {
            get
            {
                return _creditoExt;
            }
            set
            {
                if (_creditoExt != value)
                {
                    _creditoExt = value;
                    OnPropertyChanged("CreditoExt");
                }
            }
        }
        private decimal _creditoExt;
    
        [DataMember]
        public decimal ValorTRM
        {
            get
            {
                return _valorTRM;
            }
            set
            {
                if (_valorTRM != value)
                {
                    _valorTRM = value;
                    OnPropertyChanged("ValorTRM");
                }
            }
        }
        private decimal _valorTRM;
    
        [DataMember]
        public Nullable<int> IdMoneda
        {
            get
            {
                return _idMoneda;
            }
            set
            {
                if (_idMoneda != value)
                {
                    _idMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        private Nullable<int> _idMoneda;
    
        [DataMember]
        public Nullable<int> IdAbonaDocDet
        {
            get
            {
                return _idAbonaDocDet;
            }
            set
            {
                if (_idAbonaDocDet != value)
                {
                    _idAbonaDocDet = value;
                    OnPropertyChanged("IdAbonaDocDet");
                }
            }
        }
        private Nullable<int> _idAbonaDocDet;
    
        /// <summary>
        /// FechaCreacion and FechaUltModificacion change only through their own setters.
        /// OnPropertyChanged does not stamp them, so editing another property leaves
        /// FechaUltModificacion as it was.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaCreacion
        {
            get
            {
                return _fechaCreacion;
            }
            set
            {
                if (_fechaCreacion != value)
                {
                    _fechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaCreacion;
    
        [DataMember]
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get
            {
                return _fechaUltModificacion;
            }
            set
            {
                if (_fechaUltModificacion != value)
                {
                    _fechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaUltModificacion;
    
        [DataMember]
        public string AdNomEmpleado
        {
            get
            {
                return _adNomEmpleado;
            }
            set
            {
                if (_adNomEmpleado != value)
                {
                    _adNomEmpleado = value;
                    OnPropertyChanged("AdNomEmpleado");
                }
            }
        }
        private string _adNomEmpleado;
    
        [DataMember]
        public string AdNomInmueble
        {
            get
            {
                return _adNomInmueble;
            }
            set
            {
                if (_adNomInmueble != value)
                {
                    _adNomInmueble = value;
                    OnPropertyChanged("AdNomInmueble");
                }
            }
        }
        private string _adNomInmueble;
    
        [DataMember]
        public string AdNomMoneda
        {
            get
            {
                return _adNomMoneda;
            }
            set
            {
                if (_adNomMoneda != value)
                {
                    _adNomMoneda = value;
                    OnPropertyChanged("AdNomMoneda");
                }
            }
        }
        private string _adNomMoneda;
    
        [DataMember]
        public string AdNomAbonaDocDet
        {
            get
            {
                return _adNomAbonaDocDet;
            }
            set
            {
                if (_adNomAbonaDocDet != value)
                {
                    _adNomAbonaDocDet = value;
                    OnPropertyChanged("AdNomAbonaDocDet");
                }
            }
        }
        private string _adNomAbonaDocDet;
    
        [DataMember]
        public string CruceDoc
        {
            get
            {
                return _cruceDoc;
            }
            set
            {
                if (_cruceDoc != value)
                {
                    _cruceDoc = value;
                    OnPropertyChanged("CruceDoc");
                }
            }
        }
        private string _cruceDoc;
    
        /// <summary>
        /// RetFuenteReal uses the same Nullable&lt;decimal&gt; comparison as RetencionBase, so 1.0m
        /// onto a stored 1m raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> RetFuenteReal
        {
            get
            {
                return _retFuenteReal;
            }
            set
            {
                if (_retFuenteReal != value)
                {
                    _retFuenteReal = value;
                    OnPropertyChanged("RetFuenteReal");
                }
            }
        }
        private Nullable<decimal> _retFuenteReal;

		/// <summary>
		/// Every setter funnels through here. CallerMemberName fills propertyName with the calling
		/// member's name when no argument is given. The setters here all pass an explicit string,
		/// so that default only matters for other callers. The state update happens before the
		/// event, so handlers already see Modified.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
            // Reading ChangeTracker here creates a tracker if none exists. Added and Deleted are
            // left as they are, so a new record still reads as Added and a removed one as Deleted
            // after edits. Any other state becomes Modified, and Modified stays Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Without subscribers the private event is null, so this check avoids a
            // NullReferenceException. The state change above still happens either way.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}

		/// <summary>
		/// The event is implemented explicitly, so it can only be subscribed through a reference
		/// typed as INotifyPropertyChanged, as data binding does. Code holding an
		/// Audit_Encabezados_Cont variable must cast first.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				_propertyChanged += value;
			}
			remove
			{
				_propertyChanged -= value;
			}
		}

        /// <summary>
        /// This is the backing delegate for the explicit event; OnPropertyChanged invokes it
        /// directly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Stays null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Lazy creation means the getter never returns null. Assigning null through the
                // setter and then reading again yields a fresh tracker, discarding the earlier
                // state.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker; 
            }
            // The setter stores whatever tracker it is given. If that tracker is shared with
            // another object, edits here change the shared tracker's state too.
            set { _changeTracker = value; }
        }

        /// <summary>
        /// True only between the two serialization callbacks below. It is protected so derived
        /// classes can read it, while only this class can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before the serializer assigns any member, marking the object as
            // mid-deserialization.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once every member has been read, so IsDeserializing is false again for
            // normal use.
            IsDeserializing = false;
            // Goes through the ChangeTracker getter, so if the stream carried no tracker one is
            // created here. Tracking is then switched on for the deserialized object.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
