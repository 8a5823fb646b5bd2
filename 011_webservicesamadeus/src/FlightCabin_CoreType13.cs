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
[XmlInclude(typeof(SimpleAircraftCabinType13))]
[XmlType(TypeName = "FlightCabin_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("FlightCabin_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class FlightCabin_CoreType13
{
    public FlightCabin_CoreTypeCabinDesignator13 CabinDesignator;
    public FlightCabin_CoreTypeMarketingName13 MarketingName;

    [XmlAttribute(DataType = "token")]
    public string refs;
}
