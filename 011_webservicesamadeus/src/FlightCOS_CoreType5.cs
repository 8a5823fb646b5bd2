namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName="FlightCOS_CoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class FlightCOS_CoreType5 {
    
    public FlightCOS_CoreTypeCode5 Code;
    
    public FlightCOS_CoreTypeMarketingName5 MarketingName;
    
    public string FareBasisCode;
    
    [XmlAttribute(DataType="token")]
    public string refs;
}
