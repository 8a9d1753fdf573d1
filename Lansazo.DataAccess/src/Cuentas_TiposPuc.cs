/*
 * Cuentas_TiposPuc is a data-contract entity that reports each real value change through
 * PropertyChanged and marks its ObjectChangeTracker as Modified along the way. It keeps the Paises
 * reference and the IdPais key in step, and it keeps each item in Cuentas pointing back at this
 * object. These fixups are switched off while the serializer fills the object, from
 * OnDeserializingMethod until OnDeserializedMethod. Cuentas_TiposPuc_NoRef carries the same values
 * as plain properties with no notification, tracking or fixup.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
 /// <summary>
 /// IsReference=true makes DataContractSerializer keep object identity, so the cycles formed by
 /// Paises and Cuentas back-references serialize as references instead of recursing.
 /// </summary>
 [DataContract(IsReference=true)]public class Cuentas_TiposPuc:IObjectWithEstate,
 INotifyPropertyChanged
  {  int _idTipoPuc;
 string _nomTipoPuc;
 string _codCuentaPerdida;
 string _codCuentaGanancia;
 string _codCuentaAgrupar;
 string _descripCuentaPYG;
 int?_idPais;
 Paises _paises;
 TrackableCollection<Cuentas>_cuentas;
 /// <summary>
 /// Created on first read of ChangeTracker, so OnPropertyChanged always has a tracker to update.
 /// </summary>
 ObjectChangeTracker _changeTracker;
 bool _isDeserializing;

 public Cuentas_TiposPuc()
 {
 }

[System.Runtime.Serialization.DataMemberAttribute()]public int IdTipoPuc
 { get
  { return _idTipoPuc;
 }
 set
 {if(_idTipoPuc!=value)
 {_idTipoPuc=value;
 this.OnPropertyChanged("IdTipoPuc");
 }
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()]public string NomTipoPuc
 { get
  { return _nomTipoPuc;
 }
 set
 {if(_nomTipoPuc!=value)
 {_nomTipoPuc=value;
 this.OnPropertyChanged("NomTipoPuc");
 }
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()]public string CodCuentaPerdida
 { get
  { return _codCuentaPerdida;
 }
 set
 {if(_codCuentaPerdida!=value)
 {_codCuentaPerdida=value;
 this.OnPropertyChanged("CodCuentaPerdida");
 }
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()]public string CodCuentaGanancia
 { get
  { return _codCuentaGanancia;
 }
 set
 {if(_codCuentaGanancia!=value)
 {_codCuentaGanancia=value;
 this.OnPropertyChanged("CodCuentaGanancia");
 }
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()]public string CodCuentaAgrupar
 { get
  { return _codCuentaAgrupar;
 }
 set
 {if(_codCuentaAgrupar!=value)
 {_codCuentaAgrupar=value;
 this.OnPropertyChanged("CodCuentaAgrupar");
 }
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()]public string DescripCuentaPYG
 { get
  { return _descripCuentaPYG;
 }
 set
 {if(_descripCuentaPYG!=value)
 {_descripCuentaPYG=value;
 this.OnPropertyChanged("DescripCuentaPYG");
 }
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()] public System.Nullable<global::System.Int32>IdPais
 { 
 get
  { return _idPais;
 }
 set
 {
 if(this._idPais!=value)
 { if(!this.IsDeserializing)
 { if(this.Paises!=null&&this.Paises.IdPais!=value)
 {this.Paises=null;
 }
 }
 this._idPais=value;
 this.OnPropertyChanged("IdPais");
 }
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()]public Paises Paises
 {get
  { return _paises;
 }
 set
 {if(!ReferenceEquals(_paises, value))
 {var previousValue=_paises;
 // The field is assigned before FixupPaises so that the IdPais assignment inside it sees a
 // matching Paises and does not clear the reference again.
 _paises=value;
 FixupPaises(previousValue);
 this.OnPropertyChanged("Paises");
 }}
 }
 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()]public TrackableCollection<Cuentas> Cuentas
 { get
  { if(_cuentas==null)
 { _cuentas=new TrackableCollection<Cuentas>();
 // The collection is created lazily and subscribed at once, so later adds and removes reach
 // FixupCuentas.
 _cuentas.CollectionChanged+=FixupCuentas;
 }
 return _cuentas;
 }
 set
 { if(!ReferenceEquals(this._cuentas, value))
 {var x=this._cuentas;
 // Unsubscribing the replaced collection stops it from rewriting back-references to this object.
 if(x!=null)
 { 
   {x.CollectionChanged -= FixupCuentas; } }
 // Items already in the assigned collection raise no CollectionChanged here; only later changes
 // are fixed up.
 this._cuentas=value;
 if(_cuentas!=null)
 {
   {_cuentas.CollectionChanged += FixupCuentas; } }
 this.OnPropertyChanged("Cuentas");}}}
 #pragma warning restore 1591
#pragma warning disable 1591
protected void OnPropertyChanged([CallerMemberName] string propertyName=null)
 {
 // Added and Deleted states are kept as they are; any other state becomes Modified on each change.
 var state=this.ChangeTracker.State;
 if(state!=EntityStateLocal.Added)
 { {if((this.ChangeTracker.State)!=(EntityStateLocal.Deleted))
 {this.ChangeTracker.State=EntityStateLocal.Modified;
 }}}
 var pcEvent=this._propertyChanged;
 if(pcEvent!=null)
 {pcEvent(this,new PropertyChangedEventArgs(propertyName));
 }}

 #pragma warning restore 1591
#pragma warning disable 1591
 /// <summary>
 /// An explicit interface implementation, so handlers attach only through an INotifyPropertyChanged
 /// reference.
 /// </summary>
 event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
 {add
 { _propertyChanged += value; }
 remove
 {_propertyChanged -= value; }
 }

 #pragma warning restore 1591
#pragma warning disable 1591
 private event PropertyChangedEventHandler _propertyChanged;

 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.DataMemberAttribute()]public ObjectChangeTracker ChangeTracker
 { get {if(_changeTracker==null)
 { _changeTracker=new ObjectChangeTracker();
 }
 return _changeTracker;
 }
 set {this._changeTracker=value;
 }}

 #pragma warning restore 1591
#pragma warning disable 1591
protected bool IsDeserializing
 { get {return _isDeserializing;
 }
 private set {_isDeserializing=value;
 }}

 #pragma warning restore 1591
#pragma warning disable 1591
/// <summary>
/// The serializer calls this before it fills members, so the IdPais, Paises and Cuentas fixups
/// return early while values are restored.
/// </summary>
[System.Runtime.Serialization.OnDeserializingAttribute()]public void OnDeserializingMethod(StreamingContext context)
 {IsDeserializing=true;
 }

 #pragma warning restore 1591
#pragma warning disable 1591
[System.Runtime.Serialization.OnDeserializedAttribute()]public void OnDeserializedMethod(StreamingContext context)
 {IsDeserializing=false;
 // Change tracking is turned on only after the whole object has been read.
 this.ChangeTracker.ChangeTrackingEnabled=true;
 }

 #pragma warning restore 1591
#pragma warning disable 1591
/// <summary>
/// The old Paises loses this object from its collection and the new one gains it, and IdPais is
/// copied from the new one. When Paises is null, IdPais is reset unless skipKeys is true.
/// </summary>
void FixupPaises(Paises previousValue,bool skipKeys=false)
  { if(IsDeserializing)
 { return;
 }
 // Contains is checked first, so removal happens only when this object is actually present.
 if(previousValue!=null&&previousValue.Cuentas_TiposPuc.Contains(this))
 {previousValue.Cuentas_TiposPuc.Remove(this);
 }
 var paises=this.Paises;
 if(paises!=null)
 {
 paises.Cuentas_TiposPuc.Add(this);
 IdPais=paises.IdPais;
 }
 else if(!skipKeys)
 {this.IdPais=default(int?);
 }}

 #pragma warning restore 1591
#pragma warning disable 1591
void FixupCuentas(object sender,NotifyCollectionChangedEventArgs e)
 {
 if(IsDeserializing)
 { return;
 }
 // Each added Cuentas item gets this object as its Cuentas_TiposPuc.
 if(e.NewItems!=null)
 {
   {foreach(Cuentas item in e.NewItems){item.Cuentas_TiposPuc=this;
 }} }
 if(e.OldItems!=null)
 {
   {foreach(Cuentas item in e.OldItems)
 {if(ReferenceEquals(item.Cuentas_TiposPuc,this))
 {
 item.Cuentas_TiposPuc=null;
 }}} }}}

}namespace Lansazo.DataAccess{
 /// <summary>
 /// A plain copy of the entity with no change tracking or notification; its setters store values as
 /// given.
 /// </summary>
 public class Cuentas_TiposPuc_NoRef
 {int _idTipoPuc;
 string _nomTipoPuc;
 string _codCuentaPerdida;
 string _codCuentaGanancia;
 string _codCuentaAgrupar;
 string _descripCuentaPYG;
 System.Nullable<int>_idPais;
 /// <summary>
 /// Starts null and is never created here, so callers must assign Cuentas before using it.
 /// </summary>
 ICollection<Cuentas_NoRef>_cuentas;
 Paises_NoRef _paises;

 public Cuentas_TiposPuc_NoRef()
 {
 }

 public int IdTipoPuc
 { get
 { return _idTipoPuc;
 }
 set
 {
 _idTipoPuc=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public string NomTipoPuc
 { get
 { return _nomTipoPuc;
 }
 set
 {
 _nomTipoPuc=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public string CodCuentaPerdida
 { get
 { return _codCuentaPerdida;
 }
 set
 {
 _codCuentaPerdida=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public string CodCuentaGanancia
 { get
 { return _codCuentaGanancia;
 }
 set
 {
 _codCuentaGanancia=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public string CodCuentaAgrupar
 { get
 { return _codCuentaAgrupar;
 }
 set
 {
 _codCuentaAgrupar=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public string DescripCuentaPYG
 { get
 { return _descripCuentaPYG;
 }
 set
 {
 _descripCuentaPYG=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public System.Nullable<global::System.Int32>IdPais
 { get
 { return _idPais;
 }
 set
 {
 _idPais=value;
 }
 }
 #pragma warning restore 1591
#pragma warning disable 1591
 public virtual ICollection<Cuentas_NoRef> Cuentas
 {get
 { return _cuentas;
 }
 set
 {this._cuentas=value;
 }}

 
 public virtual Paises_NoRef Paises
 {get
 { return _paises;
 }
 set
 {this._paises=value;
 }}
 }}
