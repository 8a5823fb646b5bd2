using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseLowFareSearchReq))]
public class BaseAirSearchReq : BaseCoreSearchReq1 {
    
    [System.Xml.Serialization.XmlElementAttribute("SearchAirLeg", typeof(SearchAirLeg))]
    [System.Xml.Serialization.XmlElementAttribute("SearchSpecificAirSegment", typeof(SearchSpecificAirSegment))]
    public object[] Items;
    
    public AirSearchModifiers AirSearchModifiers;
    
    public SplitTicketingSearch SplitTicketingSearch;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("AirSegment", IsNullable=false)]
    public AirSegment[] JourneyData;
}
