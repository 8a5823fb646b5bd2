namespace SoapWebServices.Telvonia.JallaNex
{
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable=true)]
    public class PaymentCard2Type17 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        public string CardTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType17[] SecurePaymentAuthenticationVersion;
        
        public bool VerificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
}
