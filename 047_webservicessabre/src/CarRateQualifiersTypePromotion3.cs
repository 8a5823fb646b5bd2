using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class CarRateQualifiersTypePromotion3 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Code")]
    public string[] Code;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PromotionEnumtype3 type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool typeSpecified;
}
