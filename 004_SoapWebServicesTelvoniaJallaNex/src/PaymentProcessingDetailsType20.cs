using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class PaymentProcessingDetailsType20 {
    
    /// <remarks/>
    public AmountType20 Amount;
    
    /// <remarks/>
    public OfferAssociationType20 OfferAssociation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentCardRefKey;
    
    /// <remarks/>
    public OwnershipTypeCodeType20 PaymentInstrumentOwnershipCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentInstrumentOwnershipCodeSpecified;
    
    /// <remarks/>
    public PaymentMethodType220 PaymentMethod;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentRefID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TypeCode;
}
