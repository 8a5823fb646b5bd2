using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="HotelRateQualifiersType", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class HotelRateQualifiersType3 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RateAccessCode")]
    public HotelRateQualifiersTypeRateAccessCode3[] RateAccessCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ContractNegotiatedRateCode")]
    public string[] ContractNegotiatedRateCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RatePlanCode")]
    public HotelRateQualifiersTypeRatePlanCode3[] RatePlanCode;
}
