namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class SecurePaymentAuthenticationInstructionsVersion2Type71 {
    
    public decimal AcquirerBankIdentificationNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AcquirerBankIdentificationNumberSpecified;
    
    public bool ChallengeMandateInd;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string RequestorURI;
}
