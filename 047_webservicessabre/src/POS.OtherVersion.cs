using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://services.sabre.com/STL/v02", IsNullable=false)]
public class POS13 : webservices.sabre.POS {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class POS {

    /// <remarks/>
    public POS_Location Actual;

    /// <remarks/>
    public POS_Location Home;

    /// <remarks/>
    public string Pcc;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Enum_CodeDuty duty;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dutySpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string lniata;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string sine;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string multiHost;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string company;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class POS_Location {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string country;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string province;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string city;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string number;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
