using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Enum_AddressUse {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string extension;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public Enum_AddressUse_Base Value;
}

#if false // Flight_Identifier stands again in Flight_Identifier.cs (another copy of the schema type under the same name); built once, from there
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Flight_Identifier {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string airline;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime dateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dateTimeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string suffix;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
#endif

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Enum_PhoneRole {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string extension;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public Enum_PhoneRole_Open Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Enum_AddressRole {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string extension;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public Enum_AddressRole_Open Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Enum_EmailAccountRole {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string extension;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public Enum_EmailAccountRole_Open Value;
}
