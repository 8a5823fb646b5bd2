using System;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxesType", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Xml.Serialization.XmlRootAttribute("TaxesType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class TaxesType4 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public TaxType5[] Tax;
}
