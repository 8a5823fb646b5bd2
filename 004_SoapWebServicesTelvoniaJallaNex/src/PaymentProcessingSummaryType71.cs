namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class PaymentProcessingSummaryType71 {
    
    public AmountType71 Amount;
    
    public MerchantAccountType71 MerchantAccount;
    
    public OrderAssociationType71 OrderAssociation;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaymentID;
    
    public PaymentMethodType81 PaymentMethod;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaymentRefID;
    
    public PaymentStatusCodeType71 PaymentStatusCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentStatusCodeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TypeCode;
    
    public bool VerificationInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
}
