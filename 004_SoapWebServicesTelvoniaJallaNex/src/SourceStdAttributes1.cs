using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[Serializable]
[XmlType(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
[XmlRoot("SourceStdAttributes", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
public class SourceStdAttributes1
{
    [XmlAttribute]
    public string Source;

    [XmlAttribute]
    public string Version;

    [XmlAttribute]
    public DateTime TimeStamp;

    [XmlIgnore]
    public bool TimeStampSpecified;

    [XmlAttribute]
    public string TransactionIdentifier;
}
