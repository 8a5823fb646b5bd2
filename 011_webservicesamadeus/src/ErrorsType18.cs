using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#pragma warning disable CS8618
namespace webservices.amadeus;

[Serializable()]
[DesignerCategory("code")]
[DebuggerStepThrough()]
[XmlType(TypeName = "ErrorsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("ErrorsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class ErrorsType18
{
    [XmlElement("Error")]
    public V172_ErrorType13[] Error;
}
