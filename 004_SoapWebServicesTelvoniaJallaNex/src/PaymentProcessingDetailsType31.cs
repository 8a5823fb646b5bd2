namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/FareSearchRS", IsNullable = true)]
    public partial class PaymentProcessingDetailsType31
    {

        /// <remarks/>
        public AmountType31 Amount;

        /// <remarks/>
        public OfferAssociationType31 OfferAssociation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentCardRefKey;

        /// <remarks/>
        public OwnershipTypeCodeType31 PaymentInstrumentOwnershipCode;

        /// <remarks/>
        [XmlIgnore]
        public bool PaymentInstrumentOwnershipCodeSpecified;

        /// <remarks/>
        public PaymentMethodType231 PaymentMethod;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaymentRefID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;
    }
}
