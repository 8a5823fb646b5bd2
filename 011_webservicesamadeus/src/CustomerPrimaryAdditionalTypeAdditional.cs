namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public partial class CustomerPrimaryAdditionalTypeAdditional : CustomerType1 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Start;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Duration;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string End;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorpDiscountName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorpDiscountNmbr;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CustomerPrimaryAdditionalTypeAdditionalQualificationMethod QualificationMethod;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QualificationMethodSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Age;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodeContext;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string URI;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long Quantity;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QuantitySpecified;
}
