/*
 * Holds eighteen data-member values (ids, two nullable dates, many strings and one nullable
 * decimal) as a serializable object that tracks its own edits. Every setter stores a value only
 * when it differs from the current one. It then calls OnPropertyChanged, which moves ChangeTracker
 * to Modified unless the object is Added or Deleted, and afterwards raises PropertyChanged.
 * ChangeTracker is created lazily and serialized with the object. After deserialization,
 * OnDeserializedMethod clears IsDeserializing and turns ChangeTrackingEnabled on.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// With IsReference=true, shared references and cycles survive a round trip through
	/// DataContractSerializer instead of being duplicated.
	/// </summary>
	[DataContract(IsReference=true)]
	public class VTickets: IObjectWithEstate, INotifyPropertyChanged
	{


		public VTickets()
		{
		}

#region Properties


		[DataMember]
		public int IdTicket
		{
			get { return _idTicket; }
			set
			{
				// An equal int skips the whole block, so setting IdTicket from 5 to 5 raises no
				// event and leaves ChangeTracker.State untouched.
				if (_idTicket != value)
				{
					_idTicket = value;
					this.OnPropertyChanged("IdTicket");
				}
			}
		}
		private int _idTicket = 0;


		[DataMember]
		public int CodTicket
		{
			get { return _codTicket; }
			set
			{
				if (_codTicket != value)
				{
					_codTicket = value;
					this.OnPropertyChanged("CodTicket");
				}
			}
		}
		private int _codTicket = 0;


		[DataMember]
		public Nullable<System.DateTime> FechaApertura
		{
			get { return _fechaApertura; }
			set
			{
				// Nullable DateTime equality compares only the tick count, so a value with the
				// same ticks but a different Kind counts as unchanged; null against any date
				// counts as a change.
				if (_fechaApertura != value)
				{
					_fechaApertura = value;
					this.OnPropertyChanged("FechaApertura");
				}
			}
		}
		private Nullable<System.DateTime> _fechaApertura = null;


		[DataMember]
		public string NomCliente
		{
			get { return _nomCliente; }
			set
			{
				// String inequality compares contents, and null differs from the empty string, so
				// changing NomCliente from null to "" marks the object Modified.
				if (_nomCliente != value)
				{
					_nomCliente = value;
					this.OnPropertyChanged("NomCliente");
				}
			}
		}
		private string _nomCliente = null;


		[DataMember]
		public string Contacto
		{
			get { return _contacto; }
			set
			{
				if (_contacto != value)
				{
					_contacto = value;
					this.OnPropertyChanged("Contacto");
				}
			}
		}
		private string _contacto = null;


		[DataMember]
		public string Pregunta
		{
			get { return _pregunta; }
			set
			{
				if (_pregunta != value)
				{
					_pregunta = value;
					this.OnPropertyChanged("Pregunta");
				}
			}
		}
		private string _pregunta = null;


		[DataMember]
		public string NomAgrup1
		{
			get { return _nomAgrup1; }
			set
			{
				if (_nomAgrup1 != value)
				{
					_nomAgrup1 = value;
					this.OnPropertyChanged("NomAgrup1");
				}
			}
		}
		private string _nomAgrup1 = null;


		[DataMember]
		public string NomAgrup2
		{
			get { return _nomAgrup2; }
			set
			{
				if (_nomAgrup2 != value)
				{
					_nomAgrup2 = value;
					this.OnPropertyChanged("NomAgrup2");
				}
			}
		}
		private string _nomAgrup2 = null;


		[DataMember]
		public string Respuesta
		{
			get { return _respuesta; }
			set
			{
				if (_respuesta != value)
				{
					_respuesta = value;
					this.OnPropertyChanged("Respuesta");
				}
			}
		}
		private string _respuesta = null;


		[DataMember]
		public Nullable<System.DateTime> FechaCierre
		{
			get { return _fechaCierre; }
			set
			{
				if (_fechaCierre != value)
				{
					_fechaCierre = value;
					this.OnPropertyChanged("FechaCierre");
				}
			}
		}
		private Nullable<System.DateTime> _fechaCierre = null;


		[DataMember]
		public string NomEstado
		{
			get { return _nomEstado; }
			set
			{
				if (_nomEstado != value)
				{
					_nomEstado = value;
					this.OnPropertyChanged("NomEstado");
				}
			}
		}
		private string _nomEstado = null;


		[DataMember]
		public Nullable<decimal> ResultadoEnc
		{
			get { return _resultadoEnc; }
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 is treated
				// as no change and the stored scale stays 1.0.
				if (_resultadoEnc != value)
				{
					_resultadoEnc = value;
					this.OnPropertyChanged("ResultadoEnc");
				}
			}
		}
		private Nullable<decimal> _resultadoEnc = null;


		[DataMember]
		public string NotaEnc
		{
			get { return _notaEnc; }
			set
			{
				if (_notaEnc != value)
				{
					_notaEnc = value;
					this.OnPropertyChanged("NotaEnc");
				}
			}
		}
		private string _notaEnc = null;


		[DataMember]
		public string NotaTicket
		{
			get { return _notaTicket; }
			set
			{
				if (_notaTicket != value)
				{
					_notaTicket = value;
					this.OnPropertyChanged("NotaTicket");
				}
			}
		}
		private string _notaTicket = null;


		[DataMember]
		public string NomResponsable
		{
			get { return _nomResponsable; }
			set
			{
				if (_nomResponsable != value)
				{
					_nomResponsable = value;
					this.OnPropertyChanged("NomResponsable");
				}
			}
		}
		private string _nomResponsable = null;


		[DataMember]
		public string Codigo1
		{
			get { return _codigo1; }
			set
			{
				if (_codigo1 != value)
				{
					_codigo1 = value;
					// With no argument, CallerMemberName supplies "Codigo1", the setter's property
					// name, so listeners see the same name the literal-string setters pass.
					this.OnPropertyChanged();
				}
			}
		}
		private string _codigo1 = null;


		[DataMember]
		public string Telefono
		{
			get { return _telefono; }
			set
			{
				if (_telefono != value)
				{
					_telefono = value;
					// Receives "Telefono" through CallerMemberName, in the same way as Codigo1.
					this.OnPropertyChanged();
				}
			}
		}
		private string _telefono = null;


		[DataMember]
		public int IdCliente
		{
			get { return _idCliente; }
			set
			{
				if (_idCliente != value)
				{
					_idCliente = value;
					this.OnPropertyChanged("IdCliente");
				}
			}
		}
		private int _idCliente = 0;

#endregion

#region INotifyPropertyChanged Members

		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{ 
			// For example, an object in state Added keeps Added after NotaTicket changes, so it is
			// still treated as new rather than as an edit of an existing row.
			if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
				ChangeTracker.State = EntityStateLocal.Modified;
			// A local copy keeps the null check and the call on the same delegate even if a
			// handler is removed concurrently.
			PropertyChangedEventHandler changed = _propertyChanged;
			if (changed != null)
				changed(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Subscribing requires a cast to INotifyPropertyChanged; the backing private event holds
		/// the handlers.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		private event PropertyChangedEventHandler _propertyChanged;
#endregion

#region ObjectChangeTracker Members

		ObjectChangeTracker _changeTracker = null;
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Lazy creation means OnPropertyChanged can read ChangeTracker.State on an object
				// that never had a tracker assigned.
				if (_changeTracker == null)
					_changeTracker = new ObjectChangeTracker();
				return _changeTracker;
			}
			set { _changeTracker = value; }
		}

	  bool _isDeserializing = false;
	  protected bool IsDeserializing
	  {
		  get { return _isDeserializing; }
		  private set { _isDeserializing = value; }
	  }

	  /// <summary>
	  /// Runs before any member is filled in, so IsDeserializing stays true for the whole time
	  /// setters are being applied from serialized data.
	  /// </summary>
	  [System.Runtime.Serialization.OnDeserializing]
	  public void OnDeserializingMethod(StreamingContext context)
	  {
		  this.IsDeserializing = true;
	  }

	  [System.Runtime.Serialization.OnDeserialized]
	  public void OnDeserializedMethod(StreamingContext context)
	  {
		  // The flag is cleared first, then tracking is enabled on the deserialized tracker, or on
		  // a new one if none was in the data.
		  this.IsDeserializing = false;
		  ChangeTracker.ChangeTrackingEnabled = true;
	  }

#endregion
	}
}
