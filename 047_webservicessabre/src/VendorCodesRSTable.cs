using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class VendorCodesRSTable {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Row")]
    public VendorCodesRSTableRow[] Row;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SubTable")]
    public VendorCodesRSTableSubTable[] SubTable;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
}
