/*
 * Holds one flat record of patient, contact and contract values together with record dates, as a
 * serializable object that tracks its own edits. Every property setter returns early when the new
 * value equals the stored one. Otherwise it stores the value and calls OnPropertyChanged, which
 * moves the ChangeTracker to Modified unless the object is Created or Deleted, then notifies
 * subscribers. The tracker is built on first access, and the deserialization callbacks toggle
 * IsDeserializing and switch tracking on once the data has been read. VHistoriaClinica_Datos_NoRef
 * carries the same values without any of this machinery.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
	[DataContract(IsReference=true)]
	public partial class VHistoriaClinica_Datos : IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// The DataContractSerializer does not run this constructor when it rebuilds an object, so
		/// nothing placed here could be relied on after deserialization; the tracker is created
		/// lazily in ChangeTracker instead.
		/// </summary>
		public VHistoriaClinica_Datos()
		{

		}

		int idHistoriaClinica;
		[DataMember]
		public int IdHistoriaClinica
		{
		    get { return idHistoriaClinica; }
		    set
		    {
		        // The static object.Equals compares the boxed values, so assigning the value
		        // already held exits before OnPropertyChanged. For example, setting
		        // IdHistoriaClinica to 7 when it is already 7 leaves the tracker state untouched
		        // and raises no event.
		        if (Equals(value, idHistoriaClinica)) return;
		        idHistoriaClinica = value;
		        OnPropertyChanged("IdHistoriaClinica");
		    }
		}

		int idCliente;
		[DataMember]
		public int IdCliente
		{
		    get { return idCliente; }
		    set
		    {
		        if (Equals(value, idCliente)) return;
		        idCliente = value;
		        OnPropertyChanged("IdCliente");
		    }
		}

		string nomTipoIdenTercero;
		[DataMember]
		public string NomTipoIdenTercero
		{
		    get { return nomTipoIdenTercero; }
		    set
		    {
		        if (Equals(value, nomTipoIdenTercero)) return;
		        nomTipoIdenTercero = value;
		        OnPropertyChanged("NomTipoIdenTercero");
		    }
		}

		int idTipoIdent;
		[DataMember]
		public int IdTipoIdent
		{
		    get { return idTipoIdent; }
		    set
		    {
		        if (Equals(value, idTipoIdent)) return;
		        idTipoIdent = value;
		        OnPropertyChanged("IdTipoIdent");
		    }
		}

		string idenTercero;
		[DataMember]
		public string IdenTercero
		{
		    get { return idenTercero; }
		    set
		    {
		        if (Equals(value, idenTercero)) return;
		        idenTercero = value;
		        OnPropertyChanged("IdenTercero");
		    }
		}

		string nombresTercero;
		[DataMember]
		public string NombresTercero
		{
		    get { return nombresTercero; }
		    set
		    {
		        // Strings compare by content and case-sensitively, so a different instance holding
		        // the same text counts as no change, while "ana" replacing "Ana" counts as a
		        // change.
		        if (Equals(value, nombresTercero)) return;
		        nombresTercero = value;
		        OnPropertyChanged("NombresTercero");
		    }
		}

		string apellidosTercero;
		[DataMember]
		public string ApellidosTercero
		{
		    get { return apellidosTercero; }
		    set
		    {
		        if (Equals(value, apellidosTercero)) return;
		        apellidosTercero = value;
		        OnPropertyChanged("ApellidosTercero");
		    }
		}

		string generoPaciente;
		[DataMember]
		public string GeneroPaciente
		{
		    get { return generoPaciente; }
		    set
		    {
		        if (Equals(value, generoPaciente)) return;
		        generoPaciente = value;
		        OnPropertyChanged("GeneroPaciente");
		    }
		}

		System.Nullable<int> edad;
		[DataMember]
		public System.Nullable<int> Edad
		{
		    get { return edad; }
		    set
		    {
		        // For nullable values two nulls are equal, so assigning null to a null Edad is
		        // ignored, while going from null to 0 is a change.
		        if (Equals(value, edad)) return;
		        edad = value;
		        OnPropertyChanged("Edad");
		    }
		}

		System.Nullable<System.DateTime> fechaNacimiento;
		[DataMember]
		public System.Nullable<System.DateTime> FechaNacimiento
		{
		    get { return fechaNacimiento; }
		    set
		    {
		        // Two DateTime values with the same ticks compare equal whatever their Kind, so
		        // only a change of moment, or to or from null, counts as an edit.
		        if (Equals(value, fechaNacimiento)) return;
		        fechaNacimiento = value;
		        OnPropertyChanged("FechaNacimiento");
		    }
		}

		string direccion;
		[DataMember]
		public string Direccion
		{
		    get { return direccion; }
		    set
		    {
		        if (Equals(value, direccion)) return;
		        direccion = value;
		        OnPropertyChanged("Direccion");
		    }
		}

		string telefonos;
		[DataMember]
		public string Telefonos
		{
		    get { return telefonos; }
		    set
		    {
		        if (Equals(value, telefonos)) return;
		        telefonos = value;
		        OnPropertyChanged("Telefonos");
		    }
		}

		string celular;
		[DataMember]
		public string Celular
		{
		    get { return celular; }
		    set
		    {
		        if (Equals(value, celular)) return;
		        celular = value;
		        OnPropertyChanged("Celular");
		    }
		}

		System.Nullable<int> idClientePrepagada;
		[DataMember]
		public System.Nullable<int> IdClientePrepagada
		{
		    get { return idClientePrepagada; }
		    set
		    {
		        if (Equals(value, idClientePrepagada)) return;
		        idClientePrepagada = value;
		        OnPropertyChanged("IdClientePrepagada");
		    }
		}

		string medPrepContrato;
		[DataMember]
		public string MedPrepContrato
		{
		    get { return medPrepContrato; }
		    set
		    {
		        if (Equals(value, medPrepContrato)) return;
		        medPrepContrato = value;
		        OnPropertyChanged("MedPrepContrato");
		    }
		}

		string idenPrepagada;
		[DataMember]
		public string IdenPrepagada
		{
		    get { return idenPrepagada; }
		    set
		    {
		        if (Equals(value, idenPrepagada)) return;
		        idenPrepagada = value;
		        OnPropertyChanged("IdenPrepagada");
		    }
		}

		string nomPrepagada;
		[DataMember]
		public string NomPrepagada
		{
		    get { return nomPrepagada; }
		    set
		    {
		        if (Equals(value, nomPrepagada)) return;
		        nomPrepagada = value;
		        OnPropertyChanged("NomPrepagada");
		    }
		}

		string epsContrato;
		[DataMember]
		public string EPSContrato
		{
		    get { return epsContrato; }
		    set
		    {
		        if (Equals(value, epsContrato)) return;
		        epsContrato = value;
		        OnPropertyChanged("EPSContrato");
		    }
		}

		string idenEPS;
		[DataMember]
		public string IdenEPS
		{
		    get { return idenEPS; }
		    set
		    {
		        if (Equals(value, idenEPS)) return;
		        idenEPS = value;
		        OnPropertyChanged("IdenEPS");
		    }
		}

		string nomEps;
		[DataMember]
		public string NomEps
		{
		    get { return nomEps; }
		    set
		    {
		        if (Equals(value, nomEps)) return;
		        nomEps = value;
		        OnPropertyChanged("NomEps");
		    }
		}

		System.Nullable<System.DateTime> fechaInicio;
		[DataMember]
		public System.Nullable<System.DateTime> FechaInicio
		{
		    get { return fechaInicio; }
		    set
		    {
		        if (Equals(value, fechaInicio)) return;
		        fechaInicio = value;
		        OnPropertyChanged("FechaInicio");
		    }
		}

		System.Nullable<System.DateTime> fechaFin;
		[DataMember]
		public System.Nullable<System.DateTime> FechaFin
		{
		    get { return fechaFin; }
		    set
		    {
		        if (Equals(value, fechaFin)) return;
		        fechaFin = value;
		        OnPropertyChanged("FechaFin");
		    }
		}

		System.Nullable<System.DateTime> fechaHistoriaClinica;
		[DataMember]
		public System.Nullable<System.DateTime> FechaHistoriaClinica
		{
		    get { return fechaHistoriaClinica; }
		    set
		    {
		        if (Equals(value, fechaHistoriaClinica)) return;
		        fechaHistoriaClinica = value;
		        OnPropertyChanged("FechaHistoriaClinica");
		    }
		}

		/// <summary>
		/// All setters share this method: it first updates the tracking state and then raises
		/// PropertyChanged with the given name. CallerMemberName supplies the name only when a
		/// caller omits it; the setters here pass theirs explicitly.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
			EntityStateLocal currentState = this.ChangeTracker.EstateLocal;
			// A Created object stays Created and a Deleted one stays Deleted, and any other state
			// becomes Modified. Reading ChangeTracker here also creates the tracker on the first
			// edit if none exists.
			if (currentState != EntityStateLocal.Created && this.ChangeTracker.EstateLocal != EntityStateLocal.Deleted) {
				this.ChangeTracker.EstateLocal = EntityStateLocal.Modified;
			}

			// Copying the delegate to a local before the null check means a handler removed on
			// another thread between the check and the call cannot lead to invoking null.
			var changed = this.PropertyChanged;
			if (changed == null)
				return;

			changed(this, new PropertyChangedEventArgs(propertyName));
		}


		/// <summary>
		/// The event is implemented explicitly, so callers subscribe through an
		/// INotifyPropertyChanged reference. The accessors forward to the private event declared
		/// below.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
		    add { PropertyChanged += value; }
		    remove { PropertyChanged -= value; }
		}

		event PropertyChangedEventHandler PropertyChanged;

		ObjectChangeTracker changeTracker;

		/// <summary>
		/// As a DataMember the tracker, with its state, travels with the object when serialized.
		/// </summary>
		[DataMember]
		public ObjectChangeTracker ChangeTracker
		{
			get 
			{ 
				// Lazy creation covers both a new object and one deserialized without a tracker,
				// so the getter never returns null. The setter can still store null, which the
				// next get replaces with a fresh tracker.
				if (this.changeTracker == null) changeTracker = new ObjectChangeTracker();
				return changeTracker;
			}
			set { this.changeTracker = value; }
		}

		/// <summary>
		/// Subclasses can read this through the protected IsDeserializing; in this code only the
		/// two serialization callbacks below change it.
		/// </summary>
		bool isDeserializing;

		protected bool IsDeserializing
		{
			get { return this.isDeserializing; }
			private set { this.isDeserializing = value; }
		}

		/// <summary>
		/// The serializer calls this before it assigns any member, so the flag is true for the
		/// whole time the data is being read.
		/// </summary>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
		    this.IsDeserializing = true;
		}

		/// <summary>
		/// This runs after every member, including ChangeTracker, has been read. The enabling flag
		/// is therefore set on the tracker that arrived with the data, or on a new one if none did.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
		    this.IsDeserializing = false;
		    this.ChangeTracker.ChangeTrackingEnabled = true;
		}

	}
	/// <summary>
	/// This is a plain copy of the same values as auto-properties, with no change tracking, no
	/// notification and no data-contract attributes, so setting a property only stores it.
	/// </summary>
	public class VHistoriaClinica_Datos_NoRef
	{

		public int IdHistoriaClinica { get; set; }	

		public int IdCliente { get; set; }	

		public string NomTipoIdenTercero { get; set; }	

		public int IdTipoIdent { get; set; }	

		public string IdenTercero { get; set; }	

		public string NombresTercero { get; set; }	

		public string ApellidosTercero { get; set; }	

		public string GeneroPaciente { get; set; }	

		public System.Nullable<int> Edad { get; set; }	

		public System.Nullable<System.DateTime> FechaNacimiento { get; set; }	

		public string Direccion { get; set; }	

		public string Telefonos { get; set; }	

		public string Celular { get; set; }	

		public System.Nullable<int> IdClientePrepagada { get; set; }	

		public string MedPrepContrato { get; set; }	

		public string IdenPrepagada { get; set; }	

		public string NomPrepagada { get; set; }	

		public string EPSContrato { get; set; }	

		public string IdenEPS { get; set; }	

		public string NomEps { get; set; }	

		public System.Nullable<System.DateTime> FechaInicio { get; set; }	

		public System.Nullable<System.DateTime> FechaFin { get; set; }	

		public System.Nullable<System.DateTime> FechaHistoriaClinica { get; set; }	

	}
}
