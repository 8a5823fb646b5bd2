namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/FareSearchRS", IsNullable = true)]
    public partial class SecurePaymentVersion2Type31
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AuthenticationMerchantName;

        /// <remarks/>
        public string AuthenticationTokenValue;

        /// <remarks/>
        public string AuthenticationValue;

        /// <remarks/>
        public CardNumberCollectionCodeType31 CardNumberCollectionCode;

        /// <remarks/>
        [XmlIgnore]
        public bool CardNumberCollectionCodeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DirectoryServerTrxID;

        /// <remarks/>
        public string ElectronicCommerceInd;

        /// <remarks/>
        public PayerAuthenticationExemptionCodeType31 PayerAuthenticationExemptionCode;

        /// <remarks/>
        [XmlIgnore]
        public bool PayerAuthenticationExemptionCodeSpecified;

        /// <remarks/>
        public PayerAuthenticationFailureToCompleteCodeType31 PayerAuthenticationFailureToCompleteCode;

        /// <remarks/>
        [XmlIgnore]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;

        /// <remarks/>
        public PaymentTrxChannelCodeType31 PaymentTrxChannelCode;

        /// <remarks/>
        [XmlIgnore]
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
