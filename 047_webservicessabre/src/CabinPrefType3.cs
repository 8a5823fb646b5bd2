using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinPrefType", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class CabinPrefType3 {
    public CabinPrefType3() {
        this.preferLevel = PreferLevelType5.Preferred;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(PreferLevelType5.Preferred)]
    public PreferLevelType5 preferLevel;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CabinNameType3 cabin;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cabinSpecified;
}
