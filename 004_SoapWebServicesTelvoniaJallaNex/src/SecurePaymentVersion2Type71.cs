namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class SecurePaymentVersion2Type71 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AuthenticationMerchantName;
    
    public string AuthenticationTokenValue;
    
    public string AuthenticationValue;
    
    public CardNumberCollectionCodeType71 CardNumberCollectionCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CardNumberCollectionCodeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string DirectoryServerTrxID;
    
    public string ElectronicCommerceInd;
    
    public PayerAuthenticationExemptionCodeType71 PayerAuthenticationExemptionCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayerAuthenticationExemptionCodeSpecified;
    
    public PayerAuthenticationFailureToCompleteCodeType71 PayerAuthenticationFailureToCompleteCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayerAuthenticationFailureToCompleteCodeSpecified;
    
    public PaymentTrxChannelCodeType71 PaymentTrxChannelCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentTrxChannelCodeSpecified;
    
    public string ProgramProtocolText;
    
    public string TrxStatusReasonText;
    
    [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
    public string[] TrxStatusText;
}
