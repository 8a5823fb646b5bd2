using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="ValidatingCarrierType", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class ValidatingCarrierType3 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Preference")]
    public ValidatingCarrierTypePreference3[] Preference;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
}
