using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Linq;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace Lansazo.DataAccess.Exchange{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd","4.8.3928.0")][System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("mas",Namespace="",IsNullable=false)]
public class RecordBatch:object, IMediosFormato{

private CabType cabField;

private rentra[] rentraField;

[System.Xml.Serialization.XmlElementAttribute("Cab")]
public CabType Header {
get {
return this.cabField;
}
set {
this.cabField = value;
}
}

[System.Xml.Serialization.XmlElementAttribute("rentra")]
public rentra[] rentra {
get {
return this.rentraField;
	}
	set {
		this.rentraField = value;
	}
}
	public int GetRecordCount()
	{
		return	(rentra)?.Count() ?? 0;
	}

	public double GetTotalValue()
	{
		var x = rentra;
		return	x?.Sum(r => r.BaseImponible ) ?? 0;
	}
}
}
