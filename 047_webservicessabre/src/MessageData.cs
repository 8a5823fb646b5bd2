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
public class MessageData
{
	
	public string MessageId;
	
	public string Timestamp;
	
	public string RefToMessageId;
	
	public System.DateTime TimeToLive;
	
	[XmlIgnoreAttribute()]
	public bool TimeToLiveSpecified;
	
	[XmlElementAttribute(DataType="nonNegativeInteger")]
	public string Timeout;
}
