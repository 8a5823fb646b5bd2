namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class V172_OrderTypeOriginalOrder16 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable=false)]
    public V172_OrderTypeOriginalOrderPriceQuote8[]? PriceQuotes;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string? OriginalOrderID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string? Owner;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public V172_OrderTypeOriginalOrderOwnerType5 OwnerType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OwnerTypeSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string? WebAddressID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string? MetadataRefs;
}
