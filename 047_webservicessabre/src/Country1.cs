using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="Country", Namespace="http://services.sabre.com/STL/v01")]
[XmlRootAttribute("Country", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
public partial class Country1 {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public CountryCodeList Code;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool CodeSpecified;
    
    /// <remarks/>
    [XmlTextAttribute()]
    public string Value;
}
