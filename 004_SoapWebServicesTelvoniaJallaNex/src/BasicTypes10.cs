using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace SoapWebServices.Telvonia.JallaNex;

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/RouteListRQ")]
[XmlRoot("PaymentCardType", Namespace = "http://eltatra.com/flx/RouteListRQ", IsNullable = true)]
public class PaymentCardType77
{

    /// <remarks/>
    [XmlElement("CardHolderName", DataType = "token")]
    public string CardHolderName;

    /// <remarks/>
    [XmlElement("CardNumber")]
    public string CardNumber;

    /// <remarks/>
    [XmlElement("ExpirationDate")]
    public string ExpirationDate;

    /// <remarks/>
    [XmlElement("SecurePaymentAuthenticationInstructionsVersion1")]
    public SecurePaymentAuthenticationInstructionsVersion1Type77 SecurePaymentAuthenticationInstructionsVersion1;

    /// <remarks/>
    [XmlElement("SecurePaymentAuthenticationInstructionsVersion2")]
    public SecurePaymentAuthenticationInstructionsVersion2Type77 SecurePaymentAuthenticationInstructionsVersion2;

    /// <remarks/>
    [XmlElement("SecureProgram")]
    public SecureProgramType77 SecureProgram;

    /// <remarks/>
    [XmlElement("VerificationInd")]
    public bool VerificationInd;

    /// <remarks/>
    [XmlIgnore()]
    public bool VerificationIndSpecified;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/RouteListRQ")]
[XmlRoot("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/RouteListRQ", IsNullable = true)]
public class SecurePaymentAuthenticationInstructionsVersion1Type77
{

    /// <remarks/>
    [XmlElement("AuthenticationTrxID", DataType = "token")]
    public string AuthenticationTrxID;

    /// <remarks/>
    [XmlElement("MerchantDataText")]
    public string MerchantDataText;

    /// <remarks/>
    [XmlElement("PayerAuthenticationRequestText")]
    public string PayerAuthenticationRequestText;

    /// <remarks/>
    [XmlElement("RedirectionURI", DataType = "anyURI")]
    public string RedirectionURI;

    /// <remarks/>
    [XmlElement("TerminationURI", DataType = "anyURI")]
    public string TerminationURI;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/RouteListRQ")]
[XmlRoot("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/RouteListRQ", IsNullable = true)]
public class SecurePaymentAuthenticationInstructionsVersion2Type77
{

    /// <remarks/>
    [XmlElement("AcquirerBankIdentificationNumber")]
    public decimal AcquirerBankIdentificationNumber;

    /// <remarks/>
    [XmlIgnore()]
    public bool AcquirerBankIdentificationNumberSpecified;

    /// <remarks/>
    [XmlElement("ChallengeMandateInd")]
    public bool ChallengeMandateInd;

    /// <remarks/>
    [XmlElement("RequestorURI", DataType = "anyURI")]
    public string RequestorURI;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/RouteListRQ")]
[XmlRoot("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/RouteListRQ", IsNullable = true)]
public class PaymentSupportedMethodsType77
{

    /// <remarks/>
    [XmlElement("PaymentCard")]
    public PaymentCard2Type77 PaymentCard;

    /// <remarks/>
    [XmlElement("PaymentCardMetadataRefKey", DataType = "token")]
    public string PaymentCardMetadataRefKey;

    /// <remarks/>
    [XmlElement("PaymentCardRefKey", DataType = "token")]
    public string PaymentCardRefKey;

    /// <remarks/>
    [XmlElement("TypeCode", DataType = "token")]
    public string TypeCode;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/RouteListRQ")]
[XmlRoot("PaymentCard2Type", Namespace = "http://eltatra.com/flx/RouteListRQ", IsNullable = true)]
public class PaymentCard2Type77
{

    /// <remarks/>
    [XmlElement("CardBrandCode", DataType = "token")]
    public string CardBrandCode;

    /// <remarks/>
    [XmlElement("CardIssuingCountryCode", DataType = "token")]
    public string CardIssuingCountryCode;

    /// <remarks/>
    [XmlElement("CardProductTypeCode", DataType = "token")]
    public string CardProductTypeCode;

    /// <remarks/>
    [XmlElement("CardTypeText")]
    public string CardTypeText;

    /// <remarks/>
    [XmlElement("SecurePaymentAuthenticationVersion")]
    public SecurePaymentAuthenticationVersionType77[] SecurePaymentAuthenticationVersion;

    /// <remarks/>
    [XmlElement("VerificationInd")]
    public bool VerificationInd;

    /// <remarks/>
    [XmlIgnore()]
    public bool VerificationIndSpecified;
}
