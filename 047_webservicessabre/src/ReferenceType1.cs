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
[XmlTypeAttribute(TypeName="ReferenceType", Namespace="http://www.w3.org/2000/09/xmldsig#")]
[XmlRootAttribute("ReferenceType", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=true)]
public class ReferenceType1
{
	
	public Transforms Transforms;
	
	public DigestMethod DigestMethod;
	
	[XmlElementAttribute(DataType="base64Binary")]
	public byte[] DigestValue;
	
	[XmlAttributeAttribute(DataType="ID")]
	public string Id;
	
	[XmlAttributeAttribute(DataType="anyURI")]
	public string URI;
	
	[XmlAttributeAttribute(DataType="anyURI")]
	public string Type;
}
