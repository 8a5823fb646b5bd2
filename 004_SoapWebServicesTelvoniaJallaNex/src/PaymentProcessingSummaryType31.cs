namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/FareSearchRS", IsNullable = true)]
    public partial class PaymentProcessingSummaryType31
    {

        /// <remarks/>
        public AmountType31 Amount;

        /// <remarks/>
        public MerchantAccountType31 MerchantAccount;

        /// <remarks/>
        public OrderAssociationType31 OrderAssociation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentID;

        /// <remarks/>
        public PaymentMethodType41 PaymentMethod;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentRefID;

        /// <remarks/>
        public PaymentStatusCodeType31 PaymentStatusCode;

        /// <remarks/>
        [XmlIgnore]
        public bool PaymentStatusCodeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;

        /// <remarks/>
        public bool VerificationInd;

        /// <remarks/>
        [XmlIgnore]
        public bool VerificationIndSpecified;
    }
}
