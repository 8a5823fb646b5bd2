namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class PaymentProcessType9 {
    
    /// <remarks/>
    public string? Type;
    
    /// <remarks/>
    public PaymentProcessTypeStatus8? Status;
    
    /// <remarks/>
    public PaymentProcessTypeAmount8? Amount;
    
    /// <remarks/>
    public PaymentProcessTypeMethod8? Method;
    
    /// <remarks/>
    public PaymentProcessTypeVariance8? Variance;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
    public PaymentProcessTypePromotion8[]? Promotions;
    
    /// <remarks/>
    public Description8? Description;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType="token", IsNullable=false)]
    public string[]? Payer;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
    public string[]? OrderItemID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string? refs;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SplitFormInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SplitFormIndSpecified;
}
