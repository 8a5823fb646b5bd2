namespace SoapWebServices.Telvonia.JallaNex
{
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable=true)]
    public class SecurePaymentVersion2Type17 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        public string AuthenticationTokenValue;
        
        public string AuthenticationValue;
        
        public CardNumberCollectionCodeType17 CardNumberCollectionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        public string ElectronicCommerceInd;
        
        public PayerAuthenticationExemptionCodeType17 PayerAuthenticationExemptionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        public PayerAuthenticationFailureToCompleteCodeType17 PayerAuthenticationFailureToCompleteCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        public PaymentTrxChannelCodeType17 PaymentTrxChannelCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        
        public string ProgramProtocolText;
        
        public string TrxStatusReasonText;
        
        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }
}
