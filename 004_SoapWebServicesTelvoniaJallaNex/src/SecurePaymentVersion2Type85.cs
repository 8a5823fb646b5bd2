namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=true)]
    public class SecurePaymentVersion2Type85 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationMerchantName;
        
        /// <remarks/>
        public string AuthenticationTokenValue;
        
        /// <remarks/>
        public string AuthenticationValue;
        
        /// <remarks/>
        public CardNumberCollectionCodeType85 CardNumberCollectionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DirectoryServerTrxID;
        
        /// <remarks/>
        public string ElectronicCommerceInd;
        
        /// <remarks/>
        public PayerAuthenticationExemptionCodeType85 PayerAuthenticationExemptionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        /// <remarks/>
        public PayerAuthenticationFailureToCompleteCodeType85 PayerAuthenticationFailureToCompleteCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        /// <remarks/>
        public PaymentTrxChannelCodeType85 PaymentTrxChannelCode;
        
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
}
