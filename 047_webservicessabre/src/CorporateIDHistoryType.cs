using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public partial class CorporateIDHistoryType : CorporateIDPNRB {
    
    /// <remarks/>
    public string HistoryAction;
}

/// <remarks/>
[XmlIncludeAttribute(typeof(CorporateIDHistoryType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CorporateID.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[XmlRootAttribute("CorporateID.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public partial class CorporateIDPNRB {
    
    /// <remarks/>
    public string Number;
    
    /// <remarks/>
    public string Name;
    
    /// <remarks/>
    public string PrimeHost;
    
    /// <remarks/>
    public string Prefix;
}
