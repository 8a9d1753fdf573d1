using System.CodeDom.Compiler;
namespace Lansazo.DataAccess{public class LansazoVersiones_NoRef{private int _IdVersion;private int _NumVersion;private string _Descripcion;public int IdVersion{get{return _IdVersion;}set{_IdVersion=value;}}public int NumVersion{get{return _NumVersion;}set{_NumVersion=value;}}public string Descripcion{get{return _Descripcion;}set{_Descripcion=value;}}}}
