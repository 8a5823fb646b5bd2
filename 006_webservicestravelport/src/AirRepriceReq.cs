using System.ComponentModel;

namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirRepriceReq", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirRepriceReq : AirBaseReq {
    
    /// <remarks/>
    public AirReservationLocatorCode AirReservationLocatorCode;
    
    /// <remarks/>
    public AirPricingSolution AirPricingSolution;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeFareRuleType.none)]
    public typeFareRuleType FareRuleType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IgnoreAvailability;

    
    /// <remarks/>
    public AirRepriceReq() {
        this.FareRuleType = typeFareRuleType.none;
        this.IgnoreAvailability = false;
    }
}
