namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EMDImage", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class EMDImage40 {
        
        /// <remarks/>
        public PNRIdentification15 PNRIdentification;
        
        /// <remarks/>
        public EMDIdentification10 EMDIdentification;
        
        /// <remarks/>
        public object VoidByDate;

        /// <remarks/>
        public EMDImageSettlementAuthority10 SettlementAuthority;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler18))]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public EMDImageFrequentTravelerGroup10[] FrequentTravelerGroup;

        /// <remarks/>
        public string ReasonCode;

        /// <remarks/>
        public FormOfPayment10 FormOfPayment;

        /// <remarks/>
        public string ESAC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
        public EMDCoupon20[] Services;
        
        /// <remarks/>
        public FCICode10 FCICode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Endorsement;
        
        /// <remarks/>
        public EMDImageEMDTotal10 EMDTotal;

        /// <remarks/>
        public string TicketReference;
        
        /// <remarks/>
        public EMDImageTravelStats10 TravelStats;
        
        /// <remarks/>
        public EMDExchangeInfo21 EMDExchangeInfo;
        
        /// <remarks/>
        public EMDImageRefundData10 RefundData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CouponReference", IsNullable=false)]
        public EMDImageCouponReference10[] Vouchers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public EMDImageIndividualID10[] IndividualIDs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MonetaryType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus8 Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive8 Conjunctive;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMDSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InternationalDomestic;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContainsVoucher;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef;
    }
}
