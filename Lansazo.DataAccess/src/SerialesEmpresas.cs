/*
 * Holds a record of twenty values (strings, counts, optional dates and flags) as a data-contract
 * entity whose changes can be observed and tracked. Each property setter compares the new value
 * with the stored one. Only when the value really changes does the setter store it and pass the
 * object and a looked-up key to SingletonHolder0122.bjnx. OnPropertyChanged reads the state held
 * by the object that SingletonHolder0132.bjnz returns, may overwrite it, and then notifies
 * subscribers. The deserialization callbacks also work on that state object before and after a
 * DataContract load, while a lazily created ObjectChangeTracker is exposed as its own member.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System;

namespace Lansazo.DataAccess
{
		/// <summary>
		/// IsReference=true makes DataContractSerializer write each instance once and refer back to
		/// it at later occurrences, so shared references and cycles survive a round trip.
		/// </summary>
		[DataContract(IsReference=true)]  
		public class SerialesEmpresas : IObjectWithEstate, INotifyPropertyChanged
		{
		/// <summary>
		/// These backing fields carry no DataMember attribute, so serialized values pass through
		/// the public property setters rather than being written straight into the fields.
		/// </summary>
		private string _idLicencia;
		private string _nomEmpresa;
		private string _nomSede;
		private int _idTipo;
		private int _numLic;
		private short _esActivo;
		private DateTime? _fechaCompra;
		private DateTime? _fechaSoporteIni;
		private DateTime? _fechaSoporteFin;
		private DateTime? _fechaIngreso;
		private bool? _esLicenciado;
		private string _authProcessorId;
		private string _authSerialHD;
		private string _authMachineName;
		private bool? _esAprobado;
		private DateTime? _fechaActivacion;
		private string _mensaje;
		private bool _esAnulado;
		private int? _idCliente;
		private string _nota;
		/// <summary>
		/// _changeTracker stays null until ChangeTracker is first read, and _isDeserializing backs
		/// IsDeserializing.
		/// </summary>
		private ObjectChangeTracker _changeTracker;
		private bool _isDeserializing;
		[DataMember]
		public   string IdLicencia{get{return _idLicencia;}set{bool same=ValueComparer.AreEqual(value,_idLicencia);if(!same){_idLicencia=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44556));}}}
		[DataMember]
		public   string NomEmpresa{get{return _nomEmpresa;}set{bool same=ValueComparer.AreEqual(value,_nomEmpresa);if(!same){_nomEmpresa=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(10908));}}}
		[DataMember]
		public   string NomSede{get{return _nomSede;}set{bool same=ValueComparer.AreEqual(value,_nomSede);if(!same){_nomSede=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44551));}}}
		[DataMember]
		public   int IdTipo{get{return _idTipo;}set{bool same=ValueComparer.AreEqual(value,_idTipo);if(!same){_idTipo=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(10206));}}}
		[DataMember]
		public   int NumLic{get{return _numLic;}set{bool same=ValueComparer.AreEqual(value,_numLic);if(!same){_numLic=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44607));}}}
		[DataMember]
		public   short EsActivo{get{return _esActivo;}set{bool same=ValueComparer.AreEqual(value,_esActivo);if(!same){_esActivo=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(11946));}}}
		[DataMember]
		public   DateTime? FechaCompra{get{return _fechaCompra;}set{bool same=ValueComparer.AreEqual(value,_fechaCompra);if(!same){_fechaCompra=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44598));}}}
		[DataMember]
		public   DateTime? FechaSoporteIni{get{return _fechaSoporteIni;}set{bool same=ValueComparer.AreEqual(value,_fechaSoporteIni);if(!same){_fechaSoporteIni=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44578));}}}
		[DataMember]
		public   DateTime? FechaSoporteFin{get{return _fechaSoporteFin;}set{bool same=ValueComparer.AreEqual(value,_fechaSoporteFin);if(!same){_fechaSoporteFin=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44626));}}}
		[DataMember]
		public   DateTime? FechaIngreso{get{return _fechaIngreso;}set{bool same=ValueComparer.AreEqual(value,_fechaIngreso);if(!same){_fechaIngreso=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(10771));}}}
		[DataMember]
		public   bool? EsLicenciado{get{return _esLicenciado;}set{bool same=ValueComparer.AreEqual(value,_esLicenciado);if(!same){_esLicenciado=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44610));}}}
		[DataMember]
		public   string AuthProcessorId{get{return _authProcessorId;}set{bool same=ValueComparer.AreEqual(value,_authProcessorId);if(!same){_authProcessorId=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44671));}}}
		[DataMember]
		public   string AuthSerialHD{get{return _authSerialHD;}set{bool same=ValueComparer.AreEqual(value,_authSerialHD);if(!same){_authSerialHD=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44655));}}}
		[DataMember]
		public   string AuthMachineName{get{return _authMachineName;}set{bool same=ValueComparer.AreEqual(value,_authMachineName);if(!same){_authMachineName=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44700));}}}
		[DataMember]
		public   bool? EsAprobado{get{return _esAprobado;}set{bool same=ValueComparer.AreEqual(value,_esAprobado);if(!same){_esAprobado=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44684));}}}
		[DataMember]
		public   DateTime? FechaActivacion{get{return _fechaActivacion;}set{bool same=ValueComparer.AreEqual(value,_fechaActivacion);if(!same){_fechaActivacion=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44679));}}}
		[DataMember]
		public   string Mensaje{get{return _mensaje;}set{bool same=ValueComparer.AreEqual(value,_mensaje);if(!same){_mensaje=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(44727));}}}
		[DataMember]
		public   bool EsAnulado{get{return _esAnulado;}set{bool same=ValueComparer.AreEqual(value,_esAnulado);if(!same){_esAnulado=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(10120));}}}
		[DataMember]
		public   int? IdCliente{get{return _idCliente;}set{bool same=ValueComparer.AreEqual(value,_idCliente);if(!same){_idCliente=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(11907));}}}
		[DataMember]
		public   string Nota{get{return _nota;}set{bool same=ValueComparer.AreEqual(value,_nota);if(!same){_nota=value;SingletonHolder0122.bjnx(this,StringLookup.ardj(11918));}}}
		/// <summary>
		/// CallerMemberName fills propertyName with the caller's member name when the argument is
		/// omitted, so calling OnPropertyChanged() from inside a member named Nota passes "Nota".
		/// </summary>
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = null)
		{
			// The state is compared with two provided constants, and if it matches neither it is
			// overwritten with a third, so a property change leaves those two states untouched.
			EntityStateLocal states = EntityStateReader.arop(SingletonHolder0132.bjnz(this));
			if ((int)states != ConstantProvider.ardn(5) && (int)EntityStateReader.arop(SingletonHolder0132.bjnz(this)) != ConstantProvider.ardn(9))
			{
				EntityStateWriter.aror(SingletonHolder0132.bjnz(this), (EntityStateLocal)ConstantProvider.ardn(10));
			}
			// Copying the delegate to a local before the null test means a subscriber removed
			// between the test and the call cannot lead to invoking null.
			PropertyChangedEventHandler handler = _propertyChanged;
			if (handler == null) return;
			EventRaiser.arov(handler, this, EventArgsFactory.arot(propertyName));
		}
		/// <summary>
		/// This backing delegate is what OnPropertyChanged invokes, and subscriptions reach it
		/// through custom accessors rather than field-like ones.
		/// </summary>
		private event PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Because the event is implemented explicitly, callers can subscribe only through an
		/// INotifyPropertyChanged reference and not through a SerialesEmpresas one.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add{SingletonHolder0142.bjob(this,value);} remove{SingletonHolder0152.bjod(this,value);} }
		[DataMember]
		public ObjectChangeTracker ChangeTracker{get{ObjectChangeTracker changeTracker=this._changeTracker;if(changeTracker==null){this._changeTracker=ChangeTrackerFactory.arpf();}return this._changeTracker;}set{this._changeTracker=value;}}
		/// <summary>
		/// With a private setter, derived classes can read the flag but cannot change it.
		/// </summary>
		protected bool IsDeserializing{get{return this._isDeserializing;}private set{this._isDeserializing=value;}}
		/// <summary>
		/// DataContractSerializer calls this before any DataMember setter runs, and it passes bjof
		/// a flag taken from a provided constant compared with zero.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			SingletonHolder0162.bjof(this, ConstantProvider.ardn(0)!=0);
		}
		/// <summary>
		/// This runs after all members are populated, calling bjof first and then having
		/// DeserializedStateSetter.arpj update the state object that SingletonHolder0132.bjnz
		/// returns.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			SingletonHolder0162.bjof(this, ConstantProvider.ardn(2)!=0);
			DeserializedStateSetter.arpj(SingletonHolder0132.bjnz(this), ConstantProvider.ardn(0)!=0);
		}
	}
}
