using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxRulesType", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class TaxRulesType3 {
    
    /// <remarks/>
    public bool ExemptAllTaxes;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExemptAllTaxesSpecified;

    /// <remarks/>
    public bool ExemptAllTaxesAndFees;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExemptAllTaxesAndFeesSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ExemptTax")]
    public TaxCodeType3[] ExemptTax;
}
