/*
 * Represents one detail line of an accounting entry as a serializable, change-tracked entity that
 * links to six related entities through paired key and reference properties. Each property setter
 * that changes a value calls OnPropertyChanged, which marks the tracker Modified unless it is
 * Added or Deleted, and then notifies listeners. Assigning a reference runs a Fixup method that
 * moves this object out of the old parent's collection, adds it to the new parent's collection and
 * copies the parent's key into the matching Id property. Changing an Id that no longer matches the
 * attached reference drops that reference. All of this syncing is skipped while IsDeserializing is
 * true; the serialization callbacks set and clear that flag.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
	[DataContract(IsReference=true)]
	public partial class  Contabilizaciones_Det : IObjectWithEstate, INotifyPropertyChanged
	{
		
		int _idContabDet;
		public Contabilizaciones_Det() { } 
		[DataMember]
		public int IdContabDet { 
		get
		{ 
		return _idContabDet;
		}
		set
		{ 
		// Returning early on an unchanged value stops a plain re-assignment from raising a
		// notification and from marking the row Modified.
		if (Equals(value , _idContabDet)) return;
		_idContabDet = value;
		this.OnPropertyChanged("IdContabDet");
		} 
		}
		int _idContab;
		[DataMember]
		public int IdContab { 
		get
		{ 
		return _idContab;
		}
		set
		{ 
		if (Equals(value , _idContab)) return;
		// During deserialization, keys and references are stored as read, so a key arriving from
		// the stream cannot discard a reference that has already been read.
		if (!IsDeserializing)
		{
		if (Contabilizaciones != null)
		{
		// Only a mismatching reference is dropped. For example, with a parent whose IdContab is 5
		// attached, assigning 7 sets Contabilizaciones to null, and its fixup removes this row
		// from that parent's collection. Assigning 5 keeps the parent.
		if (Contabilizaciones.IdContab != value)
		{
		Contabilizaciones = null;
		}
		}
		}
		_idContab = value;
		this.OnPropertyChanged("IdContab");
		} 
		}
		int _idDocumento;
		[DataMember]
		public int IdDocumento { 
		get
		{ 
		return _idDocumento;
		}
		set
		{ 
		if (Equals(value , _idDocumento)) return;
		if (!IsDeserializing)
		{
		if (Documentos != null)
		{
		if (Documentos.IdDocumento != value)
		{
		Documentos = null;
		}
		}
		}
		_idDocumento = value;
		this.OnPropertyChanged("IdDocumento");
		} 
		}
		int _idCuenta;
		[DataMember]
		public int IdCuenta { 
		get
		{ 
		return _idCuenta;
		}
		set
		{ 
		if (Equals(value , _idCuenta)) return;
		if (!IsDeserializing)
		{
		if (Cuentas != null)
		{
		if (Cuentas.IdCuenta != value)
		{
		Cuentas = null;
		}
		}
		}
		_idCuenta = value;
		this.OnPropertyChanged("IdCuenta");
		} 
		}
		int _idManejo;
		[DataMember]
		public int IdManejo { 
		get
		{ 
		return _idManejo;
		}
		set
		{ 
		// IdManejo has no reference paired with it, so it is stored without any reconciling.
		if (Equals(value , _idManejo)) return;
		_idManejo = value;
		this.OnPropertyChanged("IdManejo");
		} 
		}
		int _idTipoRegimen;
		[DataMember]
		public int IdTipoRegimen { 
		get
		{ 
		return _idTipoRegimen;
		}
		set
		{ 
		if (Equals(value , _idTipoRegimen)) return;
		if (!IsDeserializing)
		{
		if (Clientes_TiposRegimen != null)
		{
		if (Clientes_TiposRegimen.IdTipoRegimen != value)
		{
		Clientes_TiposRegimen = null;
		}
		}
		}
		_idTipoRegimen = value;
		this.OnPropertyChanged("IdTipoRegimen");
		} 
		}
		Nullable<int> _idTipo;
		[DataMember]
		public Nullable<int> IdTipo { 
		get
		{ 
		return _idTipo;
		}
		set
		{ 
		if (Equals(value , _idTipo)) return;
		if (!IsDeserializing)
		{
		if (Contabilizaciones_Tipos != null)
		{
		// This compares nullable ints, so a null key on the reference and a non-null value count
		// as different, and the reference is dropped.
		if (Contabilizaciones_Tipos.IdTipo != value)
		{
		Contabilizaciones_Tipos = null;
		}
		}
		}
		_idTipo = value;
		this.OnPropertyChanged("IdTipo");
		} 
		}
		/// <summary>
		/// This key pairs with the second regimen reference, Clientes_TiposRegimen1, not with
		/// Clientes_TiposRegimen.
		/// </summary>
		Nullable<int> _idTipoRegimenProp;
		[DataMember]
		public Nullable<int> IdTipoRegimenProp { 
		get
		{ 
		return _idTipoRegimenProp;
		}
		set
		{ 
		if (Equals(value , _idTipoRegimenProp)) return;
		if (!IsDeserializing)
		{
		if (Clientes_TiposRegimen1 != null)
		{
		if (Clientes_TiposRegimen1.IdTipoRegimen != value)
		{
		Clientes_TiposRegimen1 = null;
		}
		}
		}
		_idTipoRegimenProp = value;
		this.OnPropertyChanged("IdTipoRegimenProp");
		} 
		}
		bool _esTerceroCom;
		[DataMember]
		public bool EsTerceroCom { 
		get
		{ 
		return _esTerceroCom;
		}
		set
		{ 
		if (Equals(value , _esTerceroCom)) return;
		_esTerceroCom = value;
		this.OnPropertyChanged("EsTerceroCom");
		} 
		}
		Contabilizaciones _contabilizaciones;
		[DataMember]
		public Contabilizaciones Contabilizaciones
		{ 
		get
		{
		return _contabilizaciones;
		}
		set
		{
		if(!Equals(value , _contabilizaciones)) { 
		// The old parent is captured before the field is overwritten, so the fixup can detach this
		// row from it while reading the new parent through the property.
		var previousValue  = _contabilizaciones;
		_contabilizaciones = value;
		FixupContabilizaciones(previousValue);
		OnPropertyChanged("Contabilizaciones");
		}
		}
		}
		Cuentas _cuentas;
		[DataMember]
		public Cuentas Cuentas
		{ 
		get
		{
		return _cuentas;
		}
		set
		{
		if(!Equals(value , _cuentas)) { 
		var previousValue  = _cuentas;
		_cuentas = value;
		FixupCuentas(previousValue);
		OnPropertyChanged("Cuentas");
		}
		}
		}
		Contabilizaciones_Tipos _contabilizaciones_Tipos;
		[DataMember]
		public Contabilizaciones_Tipos Contabilizaciones_Tipos
		{ 
		get
		{
		return _contabilizaciones_Tipos;
		}
		set
		{
		if(!Equals(value , _contabilizaciones_Tipos)) { 
		var previousValue  = _contabilizaciones_Tipos;
		_contabilizaciones_Tipos = value;
		FixupContabilizaciones_Tipos(previousValue);
		OnPropertyChanged("Contabilizaciones_Tipos");
		}
		}
		}
		Clientes_TiposRegimen _clientes_TiposRegimen;
		[DataMember]
		public Clientes_TiposRegimen Clientes_TiposRegimen
		{ 
		get
		{
		return _clientes_TiposRegimen;
		}
		set
		{
		if(!Equals(value , _clientes_TiposRegimen)) { 
		var previousValue  = _clientes_TiposRegimen;
		_clientes_TiposRegimen = value;
		FixupClientes_TiposRegimen(previousValue);
		OnPropertyChanged("Clientes_TiposRegimen");
		}
		}
		}
		Clientes_TiposRegimen _clientes_TiposRegimen1;
		[DataMember]
		public Clientes_TiposRegimen Clientes_TiposRegimen1
		{ 
		get
		{
		return _clientes_TiposRegimen1;
		}
		set
		{
		if(!Equals(value , _clientes_TiposRegimen1)) { 
		var previousValue  = _clientes_TiposRegimen1;
		_clientes_TiposRegimen1 = value;
		FixupClientes_TiposRegimen1(previousValue);
		OnPropertyChanged("Clientes_TiposRegimen1");
		}
		}
		}
		Documentos _documentos;
		[DataMember]
		public Documentos Documentos
		{ 
		get
		{
		return _documentos;
		}
		set
		{
		if(!Equals(value , _documentos)) { 
		var previousValue  = _documentos;
		_documentos = value;
		FixupDocumentos(previousValue);
		OnPropertyChanged("Documentos");
		}
		}
		}
		/// <summary>
		/// Added and Deleted are left unchanged so a new or removed row is not downgraded to an
		/// update. Any other state becomes Modified. Callers here pass the property name
		/// explicitly.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{ 
		if ((ChangeTracker.State != EntityStateLocal.Added) && (ChangeTracker.State != EntityStateLocal.Deleted))
		{ 
		ChangeTracker.State = EntityStateLocal.Modified;
		} 
		if (PropertyChanged != null)
		{ 
		PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} 
		}
		/// <summary>
		/// The interface event forwards to the private event, so subscribers reach it only through
		/// INotifyPropertyChanged.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { PropertyChanged += value; } remove { PropertyChanged -= value; }}
		private event PropertyChangedEventHandler PropertyChanged;
		[DataMember]
		public ObjectChangeTracker ChangeTracker 
		{ 
		get
		{
		// The tracker is created lazily, so reading ChangeTracker never yields null, even after
		// null has been assigned to it.
		return _changeTracker ?? (_changeTracker = new ObjectChangeTracker());
		}
		set
		{
		_changeTracker = value;
		}
		}
		ObjectChangeTracker _changeTracker;
		protected bool IsDeserializing { get; private set; }
		[OnDeserializing()]
		public void OnDeserializingMethod(StreamingContext context)
		{ 
		IsDeserializing = true;
		} 
		[OnDeserialized()]
		public void OnDeserializedMethod(StreamingContext context)
		{ 
		IsDeserializing = false;
		// Change tracking is switched on only once every member has been read, so values set
		// during deserialization are not treated as edits.
		ChangeTracker.ChangeTrackingEnabled = true;
		} 
		private void FixupContabilizaciones(Contabilizaciones previousValue)
		{ 
		if(IsDeserializing)
		{ 
		return;
		}
		// The Contains check lets Remove run only when this row is actually in the old parent's
		// collection.
		if (previousValue != null && previousValue.Contabilizaciones_Det.Contains(this))
		{ 
		previousValue.Contabilizaciones_Det.Remove(this);
		} 
		if(Contabilizaciones != null)
		{ 
		Contabilizaciones.Contabilizaciones_Det.Add(this);
		// This setter finds the reference's key equal to the new value, so it keeps the reference
		// and just updates and marks the key. When the reference is null, the non-nullable
		// IdContab keeps its old value.
		IdContab = Contabilizaciones.IdContab;
		} 
		} 
		private void FixupCuentas(Cuentas previousValue)
		{ 
		if(IsDeserializing)
		{ 
		return;
		}
		if (previousValue != null && previousValue.Contabilizaciones_Det.Contains(this))
		{ 
		previousValue.Contabilizaciones_Det.Remove(this);
		} 
		if(Cuentas != null)
		{ 
		Cuentas.Contabilizaciones_Det.Add(this);
		IdCuenta = Cuentas.IdCuenta;
		} 
		} 
		/// <summary>
		/// skipKeys controls whether the nullable IdTipo is cleared when the reference becomes
		/// null. The setter here never passes it, so the default false clears the key.
		/// </summary>
		private void FixupContabilizaciones_Tipos(Contabilizaciones_Tipos previousValue, bool skipKeys = false)
		{ 
		if(IsDeserializing)
		{ 
		return;
		}
		if (previousValue != null && previousValue.Contabilizaciones_Det.Contains(this))
		{ 
		previousValue.Contabilizaciones_Det.Remove(this);
		} 
		if(Contabilizaciones_Tipos != null)
		{ 
		Contabilizaciones_Tipos.Contabilizaciones_Det.Add(this);
		IdTipo = Contabilizaciones_Tipos.IdTipo;
		} 
		else if (!skipKeys)
		{ 
		// Clearing the key goes through the IdTipo setter, which finds no reference and stores
		// null.
		IdTipo = null;
		} 
		} 
		private void FixupClientes_TiposRegimen(Clientes_TiposRegimen previousValue)
		{ 
		if(IsDeserializing)
		{ 
		return;
		}
		if (previousValue != null && previousValue.Contabilizaciones_Det.Contains(this))
		{ 
		previousValue.Contabilizaciones_Det.Remove(this);
		} 
		if(Clientes_TiposRegimen != null)
		{ 
		Clientes_TiposRegimen.Contabilizaciones_Det.Add(this);
		IdTipoRegimen = Clientes_TiposRegimen.IdTipoRegimen;
		} 
		} 
		private void FixupClientes_TiposRegimen1(Clientes_TiposRegimen previousValue, bool skipKeys = false)
		{ 
		if(IsDeserializing)
		{ 
		return;
		}
		// The second regimen reference uses the parent's Contabilizaciones_Det1 collection,
		// separate from Contabilizaciones_Det, so one regimen can hold this row under both roles
		// at once.
		if (previousValue != null && previousValue.Contabilizaciones_Det1.Contains(this))
		{ 
		previousValue.Contabilizaciones_Det1.Remove(this);
		} 
		if(Clientes_TiposRegimen1 != null)
		{ 
		Clientes_TiposRegimen1.Contabilizaciones_Det1.Add(this);
		IdTipoRegimenProp = Clientes_TiposRegimen1.IdTipoRegimen;
		} 
		else if (!skipKeys)
		{ 
		// Like IdTipo, the nullable IdTipoRegimenProp is cleared when the reference is removed,
		// unless skipKeys is true.
		IdTipoRegimenProp = null;
		} 
		} 
		private void FixupDocumentos(Documentos previousValue)
		{ 
		if(IsDeserializing)
		{ 
		return;
		}
		if (previousValue != null && previousValue.Contabilizaciones_Det.Contains(this))
		{ 
		previousValue.Contabilizaciones_Det.Remove(this);
		} 
		if(Documentos != null)
		{ 
		Documentos.Contabilizaciones_Det.Add(this);
		// Copying the document's key keeps IdDocumento consistent with the attached Documentos.
		// Setting the reference to null leaves the last IdDocumento in place.
		IdDocumento = Documentos.IdDocumento;
		} 
		} 
	}
}
