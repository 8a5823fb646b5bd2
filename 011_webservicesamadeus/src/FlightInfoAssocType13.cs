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
[XmlType(TypeName = "FlightInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("FlightInfoAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class FlightInfoAssocType13
{
    [XmlElement("AllSegmentInd", typeof(bool))]
    [XmlElement("FlightSegmentReference", typeof(FlightSegmentReference13))]
    public object?[]? Items;

    [XmlElement("AllOriginDestinationInd", typeof(bool))]
    [XmlElement("OriginDestinationReferences", typeof(string), DataType = "token")]
    public object?[]? Items1;

    [XmlElement("AllFlightInd", typeof(bool))]
    [XmlElement("FlightReferences", typeof(FlightReferences13))]
    public object?[]? Items2;
}
