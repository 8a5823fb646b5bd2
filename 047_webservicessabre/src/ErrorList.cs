using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace webservices.sabre;

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ebxml.org/namespaces/messageHeader")]
[XmlRootAttribute(Namespace="http://www.ebxml.org/namespaces/messageHeader", IsNullable=false)]
public class ErrorList
{
	
	[XmlElementAttribute("Error")]
	public Error[] Error;
	
	[XmlAnyElementAttribute()]
	public System.Xml.XmlElement[] Any;
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="ID")]
	public string id;
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
	public string version;
	
	[XmlAnyAttributeAttribute]
	public System.Xml.XmlAttribute[] AnyAttr;
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
	public severitytype highestSeverity;
}
