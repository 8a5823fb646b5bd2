namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public partial class NoShowFeeTypeDeadline {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AbsoluteDeadline;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TimeUnitType1 OffsetTimeUnit;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OffsetTimeUnitSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string OffsetUnitMultiplier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MonetaryRuleTypeOffsetDropTime1 OffsetDropTime;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OffsetDropTimeSpecified;
}
