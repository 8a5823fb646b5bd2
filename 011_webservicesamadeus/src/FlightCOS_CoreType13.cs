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
[XmlType(TypeName = "FlightCOS_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("FlightCOS_CoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class FlightCOS_CoreType13
{
    public FlightCOS_CoreTypeCode13 Code;
    public FlightCOS_CoreTypeMarketingName13 MarketingName;
    public string FareBasisCode;

    [XmlAttribute(DataType = "token")]
    public string refs;
}
