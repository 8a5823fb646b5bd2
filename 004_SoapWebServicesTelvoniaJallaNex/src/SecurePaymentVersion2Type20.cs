using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class SecurePaymentVersion2Type20 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string AuthenticationMerchantName;
    
    /// <remarks/>
    public string AuthenticationTokenValue;
    
    /// <remarks/>
    public string AuthenticationValue;
    
    /// <remarks/>
    public CardNumberCollectionCodeType20 CardNumberCollectionCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CardNumberCollectionCodeSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string DirectoryServerTrxID;
    
    /// <remarks/>
    public string ElectronicCommerceInd;
    
    /// <remarks/>
    public PayerAuthenticationExemptionCodeType20 PayerAuthenticationExemptionCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayerAuthenticationExemptionCodeSpecified;
    
    /// <remarks/>
    public PayerAuthenticationFailureToCompleteCodeType20 PayerAuthenticationFailureToCompleteCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayerAuthenticationFailureToCompleteCodeSpecified;
    
    /// <remarks/>
    public PaymentTrxChannelCodeType20 PaymentTrxChannelCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentTrxChannelCodeSpecified;
    
    /// <remarks/>
    public string ProgramProtocolText;
    
    /// <remarks/>
    public string TrxStatusReasonText;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
    public string[] TrxStatusText;
}
