namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace = "http://eltatra.com/flx/FareSearchRS", IsNullable = true)]
    public partial class PaymentCard3Type31
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string IssuerIdentificationNumber;

        /// <remarks/>
        public string Last4DigitsText;

        /// <remarks/>
        public SecurePaymentVersion2Type31 SecurePaymentVersion2;

        /// <remarks/>
        public SecureProgramType31 SecureProgram;

        /// <remarks/>
        public bool SellerOwnCardInd;

        /// <remarks/>
        [XmlIgnore]
        public bool SellerOwnCardIndSpecified;

        public string CardBrandText;
    }
}
