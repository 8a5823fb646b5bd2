using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
[XmlRoot("ReferenceDefinitions", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS", IsNullable=false)]
public class ReferenceDefinitions7 {
    
    [XmlElement("TravelerRefInfo")]
    public ReferenceDefinitionsTravelerRefInfo7[] TravelerRefInfo;
    
    [XmlElement("FlightRefInfo")]
    public ReferenceDefinitionsFlightRefInfo7[] FlightRefInfo;
    
    [XmlElement("ServiceRefInfo")]
    public ReferenceDefinitionsServiceRefInfo7[] ServiceRefInfo;
    
    [XmlElement("FareRefInfo")]
    public ReferenceDefinitionsFareRefInfo7[] FareRefInfo;
    
    [XmlElement("SeatRefInfo")]
    public ReferenceDefinitionsSeatRefInfo7[] SeatRefInfo;
    
    [XmlElement("ChangeRefInfo")]
    public ReferenceDefinitionsChangeRefInfo7[] ChangeRefInfo;
    
    [XmlElement("DeleteOtherRefInfo")]
    public ReferenceDefinitionsDeleteOtherRefInfo7[] DeleteOtherRefInfo;
}
