namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("V172_OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class V172_OrderType9 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable=false)]
    public BookingReferenceType8[]? BookingReferences;
    
    /// <remarks/>
    public V172_OrderTypeOriginalOrder16? OriginalOrder;
    
    /// <remarks/>
    public V172_OrderTypeTotalOrderPrice8? TotalOrderPrice;
    
    /// <remarks/>
    public V172_OrderTypeStatus8? Status;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
    public PaymentProcessType9[]? Payments;
    
    /// <remarks/>
    public V172_OrderTypeTimeLimits8? TimeLimits;
    
    /// <remarks/>
    public OrderKeys8? OrderKeys;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string? OrderID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string? Owner;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public V172_OrderTypeOwnerType5 OwnerType;
    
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
