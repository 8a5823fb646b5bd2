namespace SoapWebServices.Telvonia.JallaNex;

using System.Xml.Serialization;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
[System.Xml.Serialization.XmlRootAttribute("CustomerIdentification", Namespace="http://eltatra.com/flx/ProfileInsertRQ", IsNullable=false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class CustomerIdentification3 {
    
    /// <remarks/>
    public object Text;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
    public string Order;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CustomerIdentificationAction Action;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Qualifier;
}
