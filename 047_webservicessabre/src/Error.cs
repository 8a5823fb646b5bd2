using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel; // For DefaultValue

namespace webservices.sabre;

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ebxml.org/namespaces/messageHeader")]
[XmlRootAttribute(Namespace="http://www.ebxml.org/namespaces/messageHeader", IsNullable=false)]
public class Error
{
	
	public Description Description;
	
	[XmlAnyElementAttribute()]
	public System.Xml.XmlElement[] Any;
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="ID")]
	public string id;
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="anyURI")]
	[DefaultValueAttribute("urn:oasis:names:tc:ebxml-msg:service:errors")]
	public string codeContext = "urn:oasis:names:tc:ebxml-msg:service:errors";
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
	public string errorCode;
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
	public severitytype severity;
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
	public string location;
	
	[XmlAnyAttributeAttribute]
	public System.Xml.XmlAttribute[] AnyAttr;
}
