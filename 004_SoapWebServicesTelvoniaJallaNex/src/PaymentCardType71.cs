namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class PaymentCardType71 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CardHolderName;
    
    public string CardNumber;
    
    public string ExpirationDate;
    
    public SecurePaymentAuthenticationInstructionsVersion1Type71 SecurePaymentAuthenticationInstructionsVersion1;
    
    public SecurePaymentAuthenticationInstructionsVersion2Type71 SecurePaymentAuthenticationInstructionsVersion2;
    
    public SecureProgramType71 SecureProgram;
    
    public bool VerificationInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
}
