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
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("FlightSegmentReference", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class FlightSegmentReference13
{
    [XmlElement("BagDetailAssociation", typeof(BagDetailAssociation13))]
    [XmlElement("Cabin", typeof(SimpleAircraftCabinType13))]
    [XmlElement("ClassOfService", typeof(FlightCOS_CoreType13))]
    [XmlElement("MarriedSegmentGroup", typeof(string), DataType = "integer")]
    public object?[]? Items;

    [XmlAttribute(DataType = "token")]
    public string @ref;
}
