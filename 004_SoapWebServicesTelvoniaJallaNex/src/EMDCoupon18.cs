namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDCoupon", Namespace = "http://eltatra.com/flx/TicketEMDVoidRS", IsNullable = false)]
    public class EMDCoupon18
    {

        /// <remarks/>
        public ElementNumber12 ElementNumber;

        /// <remarks/>
        public EMDCouponServicePrice9 ServicePrice;

        /// <remarks/>
        public EMDCouponCommission9 Commission;

        /// <remarks/>
        public string ServiceLocation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ServiceDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;

        /// <remarks/>
        public string Description;

        /// <remarks/>
        public string DescriptionVariable;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] DescriptionDetails;

        /// <remarks/>
        public EMDCouponAssociation9 Association;

        /// <remarks/>
        public EMDCouponInReferenceTo9 InReferenceTo;

        /// <remarks/>
        public EMDCouponValidity9 Validity;

        /// <remarks/>
        public string Remarks;

        /// <remarks/>
        public string TourCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarrierCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Operator", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType62 ItemElementName;

        /// <remarks/>
        public Penalties17 Penalties;

        /// <remarks/>
        public TIVA87 TIVA;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string CouponNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDCouponCouponStatus9 CouponStatus;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime NotValidBefore;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime NotValidAfter;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FCICode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
    }
}
