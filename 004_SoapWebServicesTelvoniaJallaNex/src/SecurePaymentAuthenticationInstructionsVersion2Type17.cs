namespace SoapWebServices.Telvonia.JallaNex
{
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable=true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type17 {
        
        public decimal AcquirerBankIdentificationNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        
        public bool ChallengeMandateInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }
}
