using System.Xml.Serialization;

namespace webservices.sabre;

#if false // repeats: Address stands again in _AddRemark-classes.cs, where it is built
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Address_Detail))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Address {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Building")]
    public Building[] Building;

    /// <remarks/>
    public Street Street;

    /// <remarks/>
    public City City;

    /// <remarks/>
    public string County;

    /// <remarks/>
    public State StateProv;

    /// <remarks/>
    public Country Country;

    /// <remarks/>
    public string PostalCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint_Summary ExtensionPoint_Summary;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string id;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Enum_AddressRole_Base role;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool roleSpecified;
}
#endif

#if false // repeats: Building stands again in OTA_TypesAndMessages.cs, where it is built
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Building {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string bldgNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string roomNumber;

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
public class Street {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string streetNmbrSuffix;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string streetDirection;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ruralRouteNmbr;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string pO_Box;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class City {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class State {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Country {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string alpha2Code;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class Address_Detail : Address {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint_Detail ExtensionPoint_Detail;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool defaultInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool defaultIndSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool shareSyncInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool shareSyncIndSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool shareMarketingInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool shareMarketingIndSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("Address", Namespace="http://services.sabre.com/STL/v02", IsNullable=false)]
public class Address11 : webservices.sabre.Address {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=false)]
public class AddressSummary : webservices.sabre.Address {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=false)]
public class AddressDetail : webservices.sabre.Address_Detail {
}
