namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDImage", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public partial class EMDImage20 {
        
        public PNRIdentification6 PNRIdentification;
        
        public EMDIdentification5 EMDIdentification;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object VoidByDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EMDImageSettlementAuthority5 SettlementAuthority;
        
        [System.Xml.Serialization.XmlElementAttribute("GroupName", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler6))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EMDImageFrequentTravelerGroup5[] FrequentTravelerGroup;
        
        public string ReasonCode;
        
        public FormOfPayment5 FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ESAC;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EMDCoupon", IsNullable=false)]
        public EMDCoupon10[] Services;
        
        public FCICode5 FCICode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Endorsement;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EMDImageEMDTotal5 EMDTotal;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TicketReference;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EMDImageTravelStats5 TravelStats;
        
        public EMDExchangeInfo11 EMDExchangeInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EMDImageRefundData5 RefundData;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CouponReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EMDImageCouponReference5[] Vouchers;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EMDImageIndividualID5[] IndividualIDs;
        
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
        public MIRTicketImageStatus Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MIRTicketImageConjunctive Conjunctive;
        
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
