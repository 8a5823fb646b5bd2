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
[XmlTypeAttribute(TypeName="sequenceNumber.type", Namespace="http://www.ebxml.org/namespaces/messageHeader")]
[XmlRootAttribute("sequenceNumber.type", Namespace="http://www.ebxml.org/namespaces/messageHeader", IsNullable=true)]
public class sequenceNumbertype
{
	
	[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
	[DefaultValueAttribute(statustype.Continue)]
	public statustype status = statustype.Continue;
	
	[XmlTextAttribute(DataType="nonNegativeInteger")]
	public string Value;
}
