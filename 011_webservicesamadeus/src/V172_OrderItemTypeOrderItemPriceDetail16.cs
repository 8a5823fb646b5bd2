namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class V172_OrderItemTypeOrderItemPriceDetail16 {
    
    /// <remarks/>
    public V172_OrderItemTypeOrderItemPriceDetailTotalAmount8? TotalAmount;
    
    /// <remarks/>
    public CurrencyAmountOptType8? BaseAmount;
    
    /// <remarks/>
    public FareFiledIn8? FareFiledIn;
    
    /// <remarks/>
    public V172_DiscountType8? Discount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
    public FeeSurchargeType9[]? Surcharges;
    
    /// <remarks/>
    public TaxDetailType8? Taxes;
    
    /// <remarks/>
    public TaxExemption8? TaxExemption;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType8))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType8))]
    public object? Item;
    
    /// <remarks/>
    public V172_OrderItemTypeOrderItemPriceDetailFees8? Fees;
}
