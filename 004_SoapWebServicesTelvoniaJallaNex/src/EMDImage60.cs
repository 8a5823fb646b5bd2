namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDImage", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class EMDImage60
    {    
        public PNRIdentification20 PNRIdentification;
        
        public EMDIdentification15 EMDIdentification;

        public object VoidByDate;
        
        public EMDImageSettlementAuthority15 SettlementAuthority;
        
        [System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler23))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public EMDImageFrequentTravelerGroup15[] FrequentTravelerGroup;
        
        public string ReasonCode;
        
        public FormOfPayment15 FormOfPayment;
        
        public string ESAC;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
        public EMDCoupon30[] Services;
        
        public FCICode15 FCICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Endorsement;
        
        public EMDImageEMDTotal15 EMDTotal;
        
        public string TicketReference;
        
        public EMDImageTravelStats15 TravelStats;
        
        public EMDExchangeInfo31 EMDExchangeInfo;
        
        public EMDImageRefundData15 RefundData;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CouponReference", IsNullable=false)]
        public EMDImageCouponReference15[] Vouchers;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public EMDImageIndividualID15[] IndividualIDs;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MonetaryType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus11 Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive11 Conjunctive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMDSource;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InternationalDomestic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContainsVoucher;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef;
    }
}
