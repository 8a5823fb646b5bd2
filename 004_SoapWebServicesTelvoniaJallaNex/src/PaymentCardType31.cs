namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace = "http://eltatra.com/flx/FareSearchRS", IsNullable = true)]
    public partial class PaymentCardType31
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CardHolderName;

        /// <remarks/>
        public string CardNumber;

        /// <remarks/>
        public string ExpirationDate;

        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion1Type31 SecurePaymentAuthenticationInstructionsVersion1;

        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion2Type31 SecurePaymentAuthenticationInstructionsVersion2;

        /// <remarks/>
        public SecureProgramType31 SecureProgram;

        /// <remarks/>
        public bool VerificationInd;

        /// <remarks/>
        [XmlIgnore]
        public bool VerificationIndSpecified;
    }
}
