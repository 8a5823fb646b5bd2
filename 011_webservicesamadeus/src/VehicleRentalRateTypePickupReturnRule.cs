namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public partial class VehicleRentalRateTypePickupReturnRule {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DayOfWeekType1 DayOfWeek;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DayOfWeekSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public VehicleRentalRateTypePickupReturnRuleRuleType RuleType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RuleTypeSpecified;
}
