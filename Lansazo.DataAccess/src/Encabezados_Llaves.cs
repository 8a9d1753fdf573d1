/*
 * Holds one record's key and header values as a serializable entity that reports its own edits.
 * Every property setter stores a new value only when it differs from the current one, then calls
 * OnPropertyChanged. That method marks the shared ObjectChangeTracker as Modified and raises
 * PropertyChanged for listeners. The tracker is created on first access, travels with the object
 * through data-contract serialization, and has tracking switched on again once deserialization
 * ends.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	[DataContract(IsReference=true)]
    public partial class Encabezados_Llaves : IObjectWithEstate, INotifyPropertyChanged
    {
		/// <summary>
		/// Each field backs the public property of the same name. Only IdKey is a plain int, so it
		/// starts at 0; the other fields start as null.
		/// </summary>
		private int _idKey;
		private Nullable<int> _idEncab;
		private Nullable<int> _idEmpresa;
		private Nullable<int> _idDocumento;
		private string _idPrefijo;
		private Nullable<int> _numDocumento;
		private string _numDocumentoExt;
		private Nullable<System.DateTime> _fecha;
		private Nullable<System.DateTime> _vence;
		private Nullable<int> _idCliente1;
		private Nullable<int> _idCliente1_IdDir;
		private Nullable<int> _idCliente2;
		private Nullable<int> _idMoneda;
		private string _nota;
		private Nullable<int> _idFormaPago;
		private string _nomPc;
		private Nullable<bool> _esAnulado;
		private Nullable<bool> _esBloqueado;
		private Nullable<bool> _esRevisado;
		private Nullable<bool> _esImpreso;
		private string _idAutomotor;
		private Nullable<int> _idClienteVend;
		private Nullable<int> _idContacto;
		private Nullable<int> _idTipo;
		private Nullable<System.DateTime> _fechaIni;
		private Nullable<System.DateTime> _fechaFin;
		private Nullable<int> _finanNumCuotas;
		private Nullable<decimal> _finanInteres;
		private Nullable<System.DateTime> _finanFechaIni;
		private Nullable<bool> _finanDebe;
		private string _idEstado;
		private Nullable<int> _idClienteProp;
		private Nullable<int> _idInmueble;
		private Nullable<int> _idSucursal;
		private Nullable<int> _idMesa;
		private Nullable<short> _idTipoKey;
		/// <summary>
		/// Stays null until ChangeTracker is first read or assigned.
		/// </summary>
		private ObjectChangeTracker _changeTracker;

		#region Primitive Properties
	
		/// <summary>
		/// Being non-nullable, IdKey is never null; writing 0 to a new instance raises no event,
		/// because 0 is already the default.
		/// </summary>
		[DataMember]
		public int IdKey
		{
			get { return _idKey; }
			// The inequality test keeps repeated writes of the same value from marking the entity
			// Modified or notifying listeners.
			set
			{				if (_idKey != value)				{
					_idKey = value;
					OnPropertyChanged("IdKey");
				}
			}
		} // public int IdKey

		/// <summary>
		/// Nullable comparisons are lifted: null to null counts as equal and raises nothing, null
		/// to 5 raises, and 5 to 5 does not.
		/// </summary>
		[DataMember]
		public Nullable<int> IdEncab
		{
			get { return _idEncab; }
			set
			{				if (_idEncab != value)				{
					_idEncab = value;
					OnPropertyChanged("IdEncab");
				}
			}
		} // public Nullable<int> IdEncab

		[DataMember]
		public Nullable<int> IdEmpresa
		{
			get { return _idEmpresa; }
			set
			{				if (_idEmpresa != value)				{
					_idEmpresa = value;
					OnPropertyChanged("IdEmpresa");
				}
			}
		} // public Nullable<int> IdEmpresa

		[DataMember]
		public Nullable<int> IdDocumento
		{
			get { return _idDocumento; }
			set
			{				if (_idDocumento != value)				{
					_idDocumento = value;
					OnPropertyChanged("IdDocumento");
				}
			}
		} // public Nullable<int> IdDocumento

		[DataMember]
		public string IdPrefijo
		{
			get { return _idPrefijo; }
			// String inequality compares contents, so assigning an equal string from another
			// source raises no notification; null and an empty string count as different.
			set
			{				if (_idPrefijo != value)				{
					_idPrefijo = value;
					OnPropertyChanged("IdPrefijo");
				}
			}
		} // public string IdPrefijo

		[DataMember]
		public Nullable<int> NumDocumento
		{
			get { return _numDocumento; }
			set
			{				if (_numDocumento != value)				{
					_numDocumento = value;
					OnPropertyChanged("NumDocumento");
				}
			}
		} // public Nullable<int> NumDocumento

		[DataMember]
		public string NumDocumentoExt
		{
			get { return _numDocumentoExt; }
			set
			{				if (_numDocumentoExt != value)				{
					_numDocumentoExt = value;
					OnPropertyChanged("NumDocumentoExt");
				}
			}
		} // public string NumDocumentoExt

		/// <summary>
		/// DateTime equality compares ticks only, so a value that differs from the stored one only
		/// in Kind raises no change.
		/// </summary>
		[DataMember]
		public Nullable<System.DateTime> Fecha
		{
			get { return _fecha; }
			set
			{				if (_fecha != value)				{
					_fecha = value;
					OnPropertyChanged("Fecha");
				}
			}
		} // public Nullable<System.DateTime> Fecha

		[DataMember]
		public Nullable<System.DateTime> Vence
		{
			get { return _vence; }
			set
			{				if (_vence != value)				{
					_vence = value;
					OnPropertyChanged("Vence");
				}
			}
		} // public Nullable<System.DateTime> Vence

		[DataMember]
		public Nullable<int> IdCliente1
		{
			get { return _idCliente1; }
			set
			{				if (_idCliente1 != value)				{
					_idCliente1 = value;
					OnPropertyChanged("IdCliente1");
				}
			}
		} // public Nullable<int> IdCliente1

		[DataMember]
		public Nullable<int> IdCliente1_IdDir
		{
			get { return _idCliente1_IdDir; }
			set
			{				if (_idCliente1_IdDir != value)				{
					_idCliente1_IdDir = value;
					OnPropertyChanged("IdCliente1_IdDir");
				}
			}
		} // public Nullable<int> IdCliente1_IdDir

		[DataMember]
		public Nullable<int> IdCliente2
		{
			get { return _idCliente2; }
			set
			{				if (_idCliente2 != value)				{
					_idCliente2 = value;
					OnPropertyChanged("IdCliente2");
				}
			}
		} // public Nullable<int> IdCliente2

		[DataMember]
		public Nullable<int> IdMoneda
		{
			get { return _idMoneda; }
			set
			{				if (_idMoneda != value)				{
					_idMoneda = value;
					OnPropertyChanged("IdMoneda");
				}
			}
		} // public Nullable<int> IdMoneda

		[DataMember]
		public string Nota
		{
			get { return _nota; }
			set
			{				if (_nota != value)				{
					_nota = value;
					OnPropertyChanged("Nota");
				}
			}
		} // public string Nota

		[DataMember]
		public Nullable<int> IdFormaPago
		{
			get { return _idFormaPago; }
			set
			{				if (_idFormaPago != value)				{
					_idFormaPago = value;
					OnPropertyChanged("IdFormaPago");
				}
			}
		} // public Nullable<int> IdFormaPago

		[DataMember]
		public string NomPc
		{
			get { return _nomPc; }
			set
			{				if (_nomPc != value)				{
					_nomPc = value;
					OnPropertyChanged("NomPc");
				}
			}
		} // public string NomPc

		/// <summary>
		/// Three-state flag: null, false and true are all different values here, so moving from
		/// null to false counts as a change.
		/// </summary>
		[DataMember]
		public Nullable<bool> EsAnulado
		{
			get { return _esAnulado; }
			set
			{				if (_esAnulado != value)				{
					_esAnulado = value;
					OnPropertyChanged("EsAnulado");
				}
			}
		} // public Nullable<bool> EsAnulado

		[DataMember]
		public Nullable<bool> EsBloqueado
		{
			get { return _esBloqueado; }
			set
			{				if (_esBloqueado != value)				{
					_esBloqueado = value;
					OnPropertyChanged("EsBloqueado");
				}
			}
		} // public Nullable<bool> EsBloqueado

		[DataMember]
		public Nullable<bool> EsRevisado
		{
			get { return _esRevisado; }
			set
			{				if (_esRevisado != value)				{
					_esRevisado = value;
					OnPropertyChanged("EsRevisado");
				}
			}
		} // public Nullable<bool> EsRevisado

		[DataMember]
		public Nullable<bool> EsImpreso
		{
			get { return _esImpreso; }
			set
			{				if (_esImpreso != value)				{
					_esImpreso = value;
					OnPropertyChanged("EsImpreso");
				}
			}
		} // public Nullable<bool> EsImpreso

		[DataMember]
		public string IdAutomotor
		{
			get { return _idAutomotor; }
			set
			{				if (_idAutomotor != value)				{
					_idAutomotor = value;
					OnPropertyChanged("IdAutomotor");
				}
			}
		} // public string IdAutomotor

		[DataMember]
		public Nullable<int> IdClienteVend
		{
			get { return _idClienteVend; }
			set
			{				if (_idClienteVend != value)				{
					_idClienteVend = value;
					OnPropertyChanged("IdClienteVend");
				}
			}
		} // public Nullable<int> IdClienteVend

		[DataMember]
		public Nullable<int> IdContacto
		{
			get { return _idContacto; }
			set
			{				if (_idContacto != value)				{
					_idContacto = value;
					OnPropertyChanged("IdContacto");
				}
			}
		} // public Nullable<int> IdContacto

		[DataMember]
		public Nullable<int> IdTipo
		{
			get { return _idTipo; }
			set
			{				if (_idTipo != value)				{
					_idTipo = value;
					OnPropertyChanged("IdTipo");
				}
			}
		} // public Nullable<int> IdTipo

		[DataMember]
		public Nullable<System.DateTime> FechaIni
		{
			get { return _fechaIni; }
			set
			{				if (_fechaIni != value)				{
					_fechaIni = value;
					OnPropertyChanged("FechaIni");
				}
			}
		} // public Nullable<System.DateTime> FechaIni

		[DataMember]
		public Nullable<System.DateTime> FechaFin
		{
			get { return _fechaFin; }
			set
			{				if (_fechaFin != value)				{
					_fechaFin = value;
					OnPropertyChanged("FechaFin");
				}
			}
		} // public Nullable<System.DateTime> FechaFin

		[DataMember]
		public Nullable<int> FinanNumCuotas
		{
			get { return _finanNumCuotas; }
			set
			{				if (_finanNumCuotas != value)				{
					_finanNumCuotas = value;
					OnPropertyChanged("FinanNumCuotas");
				}
			}
		} // public Nullable<int> FinanNumCuotas

		/// <summary>
		/// Decimal equality ignores scale: replacing 1.0m with 1.00m is treated as equal and raises
		/// nothing, even though the stored scale stays as it was.
		/// </summary>
		[DataMember]
		public Nullable<decimal> FinanInteres
		{
			get { return _finanInteres; }
			set
			{				if (_finanInteres != value)				{
					_finanInteres = value;
					OnPropertyChanged("FinanInteres");
				}
			}
		} // public Nullable<decimal> FinanInteres

		[DataMember]
		public Nullable<System.DateTime> FinanFechaIni
		{
			get { return _finanFechaIni; }
			set
			{				if (_finanFechaIni != value)				{
					_finanFechaIni = value;
					OnPropertyChanged("FinanFechaIni");
				}
			}
		} // public Nullable<System.DateTime> FinanFechaIni

		[DataMember]
		public Nullable<bool> FinanDebe
		{
			get { return _finanDebe; }
			set
			{				if (_finanDebe != value)				{
					_finanDebe = value;
					OnPropertyChanged("FinanDebe");
				}
			}
		} // public Nullable<bool> FinanDebe

		/// <summary>
		/// The status is kept as free text; no check limits which values it can hold.
		/// </summary>
		[DataMember]
		public string IdEstado
		{
			get { return _idEstado; }
			set
			{				if (_idEstado != value)				{
					_idEstado = value;
					OnPropertyChanged("IdEstado");
				}
			}
		} // public string IdEstado

		[DataMember]
		public Nullable<int> IdClienteProp
		{
			get { return _idClienteProp; }
			set
			{				if (_idClienteProp != value)				{
					_idClienteProp = value;
					OnPropertyChanged("IdClienteProp");
				}
			}
		} // public Nullable<int> IdClienteProp

		[DataMember]
		public Nullable<int> IdInmueble
		{
			get { return _idInmueble; }
			set
			{				if (_idInmueble != value)				{
					_idInmueble = value;
					OnPropertyChanged("IdInmueble");
				}
			}
		} // public Nullable<int> IdInmueble

		[DataMember]
		public Nullable<int> IdSucursal
		{
			get { return _idSucursal; }
			set
			{				if (_idSucursal != value)				{
					_idSucursal = value;
					OnPropertyChanged("IdSucursal");
				}
			}
		} // public Nullable<int> IdSucursal

		[DataMember]
		public Nullable<int> IdMesa
		{
			get { return _idMesa; }
			set
			{				if (_idMesa != value)				{
					_idMesa = value;
					OnPropertyChanged("IdMesa");
				}
			}
		} // public Nullable<int> IdMesa

		/// <summary>
		/// Held as a short, so its values range from -32768 to 32767.
		/// </summary>
		[DataMember]
		public Nullable<short> IdTipoKey
		{
			get { return _idTipoKey; }
			set
			{				if (_idTipoKey != value)				{
					_idTipoKey = value;
					OnPropertyChanged("IdTipoKey");
				}
			}
		} // public Nullable<short> IdTipoKey
		#endregion Primitive Properties
        #region Change Tracking
        
        /// <summary>
        /// The setters pass their own name explicitly. When the argument is left out,
        /// CallerMemberName supplies the name of the calling member, so a call from inside a
        /// property setter reports that property.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Only Added and Deleted are kept as they are, so a pending insert or delete keeps its
            // state. Any other state becomes Modified. Reading ChangeTracker here creates a
            // tracker if none exists yet.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        } // protected void OnPropertyChanged(String propertyName)

        #region INotifyPropertyChanged Members
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference. Add and remove forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
		/// <summary>
		/// The tracker is a data member, so its state is serialized together with the property
		/// values.
		/// </summary>
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Lazy creation means callers never get null from this getter, even after null has
				// been assigned.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
				}
				return _changeTracker;
			}
			// Assignment replaces the tracker without raising PropertyChanged and without touching
			// the state of the previous tracker. Assigning null only defers creation of a fresh
			// tracker to the next read.
			set
			{
				_changeTracker = value;
			}
		}

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Nothing in this
        /// class reads it; it is exposed to derived types.
        /// </summary>
        protected Boolean IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before it populates any members of the instance.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
           IsDeserializing = true;
        }

        /// <summary>
        /// The serializer calls this after all members have been populated.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here guarantees a tracker exists even when none was present in
            // the stream. Tracking is then turned on for edits made after the object arrives.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }
}
