namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class PaymentCardCriteriaType71 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CardBrandCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CardIssuingCountryCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CardProductTypeCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string IssuerIdentificationNumber;
    
    public SecurePaymentAuthenticationVersionType71 SecurePaymentAuthenticationVersion;
}
