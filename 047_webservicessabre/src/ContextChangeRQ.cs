namespace webservices.sabre;
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public partial class ContextChangeRQChangeDuty {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public partial class ContextChangeRQChangePartition {
    
    /// <remarks/>
    public string NewPassword;
    
    /// <remarks/>
    public string Password;
    
    /// <remarks/>
    public string PIN;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public partial class ContextChangeRQOverSign {
    
    /// <remarks/>
    public string Area;
    
    /// <remarks/>
    public string DutyCode;
    
    /// <remarks/>
    public string Organization;
    
    /// <remarks/>
    public string Password;
    
    /// <remarks/>
    public string Username;
}
