using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute("EmailAccount", Namespace="http://services.sabre.com/STL/v02", IsNullable=false)]
public class EmailAccount1 : webservices.sabre.EmailAccount {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public class EmailAccount {

    /// <remarks/>
    public string EmailAddress;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public ExtensionPoint_Summary ExtensionPoint_Summary;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string language;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string notes;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Enum_EmailAccountRole_Base role;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool roleSpecified;
}
