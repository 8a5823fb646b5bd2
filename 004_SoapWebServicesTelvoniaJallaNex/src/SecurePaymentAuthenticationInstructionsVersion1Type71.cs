namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class SecurePaymentAuthenticationInstructionsVersion1Type71 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AuthenticationTrxID;
    
    public string MerchantDataText;
    
    public string PayerAuthenticationRequestText;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string RedirectionURI;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string TerminationURI;
}
