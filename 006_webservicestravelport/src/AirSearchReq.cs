namespace webservices.travelport
{
using System.Xml.Serialization;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
public class AirSearchReq : BaseSearchReq1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public PointOfCommencement PointOfCommencement;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SearchAirLeg", typeof(SearchAirLeg))]
    [System.Xml.Serialization.XmlElementAttribute("SearchSpecificAirSegment", typeof(SearchSpecificAirSegment))]
    public object[] Items;
    
    /// <remarks/>
    public AirSearchModifiers AirSearchModifiers;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("AirSegment", IsNullable=false)]
    public AirSegment[] JourneyData;
}
}
