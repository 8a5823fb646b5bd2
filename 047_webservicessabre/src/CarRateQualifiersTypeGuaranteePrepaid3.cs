using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class CarRateQualifiersTypeGuaranteePrepaid3 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool returnGuaranteedRates;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool returnGuaranteedRatesSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool returnPrepaidRates;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool returnPrepaidRatesSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool returnRegularRates;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool returnRegularRatesSpecified;
}
