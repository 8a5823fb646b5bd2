using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class AirSolution {
    
    [System.Xml.Serialization.XmlElementAttribute("SearchTraveler")]
    public SearchTraveler[] SearchTraveler;
    
    [System.Xml.Serialization.XmlElementAttribute("AirSegment")]
    public AirSegment[] AirSegment;
    
    [System.Xml.Serialization.XmlElementAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public HostToken1[] HostToken;
    
    [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
    public FareBasis[] FareBasis;

    public AirSolution() {
    }
}
