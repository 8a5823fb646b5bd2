namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class V172_OrderItemTypeOrderItem8 {
    
    /// <remarks/>
    public string? ItemStatus;
    
    /// <remarks/>
    public V172_OrderItemTypeOrderItemPriceDetail16? PriceDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Service")]
    public V172_OrderItemTypeOrderItemService8[]? Service;
    
    /// <remarks/>
    public OrderItemTimeLimitsType8? TimeLimits;
    
    /// <remarks/>
    public V172_OrderItemTypeOrderItemInventoryGuarantee8? InventoryGuarantee;
    
    /// <remarks/>
    public Disclosures8? Disclosures;
    
    /// <remarks/>
    public OrderV172_PenaltyType8? Penalty;
    
    /// <remarks/>
    public OrderItemDetails8? OrderItemDetails;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
    public FareDetailType8[]? FareDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string? OrderItemID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string? Owner;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string? OwnerType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime Timestamp;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimestampSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string? WebAddressID;
}
