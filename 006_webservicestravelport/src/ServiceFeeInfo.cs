namespace webservices.travelport {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFeeInfo", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class ServiceFeeInfo1 {
        /// <remarks/>
        public FormOfPayment1 FormOfPayment;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceFeeTaxInfo")]
        public ServiceFeeTaxInfo1[] ServiceFeeTaxInfo;

        /// <remarks/>
        public CreditCardAuth1 CreditCardAuth;

        /// <remarks/>
        public Payment1 Payment;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeStatus1 Status;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Confirmation;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassiveProviderReservationInfoRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalAmount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseAmount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Taxes;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus1 ElStat;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFeeTaxInfo", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class ServiceFeeTaxInfo1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardAuth", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class CreditCardAuth1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransId;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthResultCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AVSResultCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Message;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FormOfPaymentRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("Payment", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class Payment1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentType1 Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FormOfPaymentRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AmountType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApproximateAmount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus1 ElStat;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }
}
