using System.Runtime.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace Lansazo.DataAccess{[DataContract(IsReference=true)]public class VTributosFactElectronica:IObjectWithEstate,INotifyPropertyChanged{private int _IdCliente;private int _IdTipo;private string _CodTipo;private string _NomTipo;private int? _CodLansazoOne;private ObjectChangeTracker _ChangeTracker;[DataMember]
public int IdCliente{get{return _IdCliente;}set{if((_IdCliente!=value)){_IdCliente=value;OnPropertyChanged(StringLookup.ardj(11907));}}}[DataMember]
public int IdTipo{get{return _IdTipo;}set{if((_IdTipo!=value)){_IdTipo=value;OnPropertyChanged(StringLookup.ardj(10206));}}}[DataMember]
public string CodTipo{get{return _CodTipo;}set{if((_CodTipo!=value)){_CodTipo=value;OnPropertyChanged(StringLookup.ardj(13093));}}}[DataMember]
public string NomTipo{get{return _NomTipo;}set{if((_NomTipo!=value)){_NomTipo=value;OnPropertyChanged(StringLookup.ardj(13149));}}}[DataMember]
public int? CodLansazoOne{get{return _CodLansazoOne;}set{if((_CodLansazoOne!=value)){_CodLansazoOne=value;OnPropertyChanged(StringLookup.ardj(15438));}}}protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName=null){if((ChangeTracker.State!=EntityStateLocal.Added)){if((ChangeTracker.State!=EntityStateLocal.Deleted)){ChangeTracker.State=EntityStateLocal.Modified;}}PropertyChangedEventHandler handler=_propertyChanged;if((handler==null)){return;}handler(this,new PropertyChangedEventArgs(propertyName));}event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged{add{_propertyChanged+=value;}remove{_propertyChanged-=value;}}private event PropertyChangedEventHandler _propertyChanged;[DataMember]
public ObjectChangeTracker ChangeTracker{get{if((_ChangeTracker==null)){_ChangeTracker=new ObjectChangeTracker();}return _ChangeTracker;}set{_ChangeTracker=value;}}protected bool IsDeserializing{get;private set;}[OnDeserializing]
public void OnDeserializingMethod(StreamingContext context){IsDeserializing=false;}[OnDeserialized]
public void OnDeserializedMethod(StreamingContext context){IsDeserializing=false;ChangeTracker.ChangeTrackingEnabled=true;}}}
