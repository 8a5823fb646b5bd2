namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketImage", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable=false)]
    public class TicketImage12 {
        
        private TicketImageTktType6 tktTypeField;
        
        private TicketImageDataProtectionStatement6[] dataProtectionStatementField;
        
        private PNRIdentification11 pNRIdentificationField;
        
        private TicketIdentification6 ticketIdentificationField;
        
        private System.DateTime voidByDateField;
        
        private bool voidByDateFieldSpecified;
        
        private FCICode6 fCICodeField;
        
        private bool fCICodeFieldSpecified;
        
        private FCPICode6 fCPICodeField;
        
        private bool fCPICodeFieldSpecified;
        
        private Traveler14 travelerField;
        
        private TicketImageFrequentTravelerGroup6[] frequentTravelerGroupField;
        
        private Itinerary7 itineraryField;
        
        private TicketImageFareGroup12 fareGroupField;
        
        private BillingAndDeliveryData10 billingAndDeliveryDataField;
        
        private TicketImageCountryList6 countryListField;
        
        private TicketImageDistributor6 distributorField;
        
        private bool distributorFieldSpecified;
        
        private Feature6[] featureField;
        
        private string eSACField;
        
        private string refundAuthNumberField;
        
        private WaiverCode9 waiverCodeField;
        
        private TicketImageOriginalTicket6 originalTicketField;
        
        private TicketImageInExchangeFor12 inExchangeForField;
        
        private EMDInfo10[] eMDInfoField;
        
        private TicketImageRefundData6 refundDataField;
        
        private TicketImageIndividualID6[] individualIDsField;
        
        private string validatingCarrierField;
        
        private string ticketNumberField;
        
        private string docTypeField;
        
        private string docNameField;
        
        private EMDImageStatus5 statusField;
        
        private EMDImageConjunctive5 conjunctiveField;
        
        private bool conjunctiveFieldSpecified;
        
        private string conjTotalField;
        
        private string conjPosField;
        
        private string firstField;
        
        private string nextField;
        
        private string priorField;
        
        private string lastField;
        
        private string originField;
        
        private string destinationField;
        
        private string sourceField;
        
        private string tktSourceField;
        
        private string countryRefField;
        
        private string fiscalRefField;
        
        /// <remarks/>
        public TicketImageTktType6 TktType {
            get {
                return this.tktTypeField;
            }
            set {
                this.tktTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataProtectionStatement")]
        public TicketImageDataProtectionStatement6[] DataProtectionStatement {
            get {
                return this.dataProtectionStatementField;
            }
            set {
                this.dataProtectionStatementField = value;
            }
        }
        
        /// <remarks/>
        public PNRIdentification11 PNRIdentification {
            get {
                return this.pNRIdentificationField;
            }
            set {
                this.pNRIdentificationField = value;
            }
        }
        
        /// <remarks/>
        public TicketIdentification6 TicketIdentification {
            get {
                return this.ticketIdentificationField;
            }
            set {
                this.ticketIdentificationField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime VoidByDate {
            get {
                return this.voidByDateField;
            }
            set {
                this.voidByDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoidByDateSpecified {
            get {
                return this.voidByDateFieldSpecified;
            }
            set {
                this.voidByDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FCICode6 FCICode {
            get {
                return this.fCICodeField;
            }
            set {
                this.fCICodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified {
            get {
                return this.fCICodeFieldSpecified;
            }
            set {
                this.fCICodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FCPICode6 FCPICode {
            get {
                return this.fCPICodeField;
            }
            set {
                this.fCPICodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified {
            get {
                return this.fCPICodeFieldSpecified;
            }
            set {
                this.fCPICodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Traveler14 Traveler {
            get {
                return this.travelerField;
            }
            set {
                this.travelerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public TicketImageFrequentTravelerGroup6[] FrequentTravelerGroup {
            get {
                return this.frequentTravelerGroupField;
            }
            set {
                this.frequentTravelerGroupField = value;
            }
        }
        
        /// <remarks/>
        public Itinerary7 Itinerary {
            get {
                return this.itineraryField;
            }
            set {
                this.itineraryField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroup12 FareGroup {
            get {
                return this.fareGroupField;
            }
            set {
                this.fareGroupField = value;
            }
        }
        
        /// <remarks/>
        public BillingAndDeliveryData10 BillingAndDeliveryData {
            get {
                return this.billingAndDeliveryDataField;
            }
            set {
                this.billingAndDeliveryDataField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageCountryList6 CountryList {
            get {
                return this.countryListField;
            }
            set {
                this.countryListField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageDistributor6 Distributor {
            get {
                return this.distributorField;
            }
            set {
                this.distributorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributorSpecified {
            get {
                return this.distributorFieldSpecified;
            }
            set {
                this.distributorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public Feature6[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        /// <remarks/>
        public string ESAC {
            get {
                return this.eSACField;
            }
            set {
                this.eSACField = value;
            }
        }
        
        /// <remarks/>
        public string RefundAuthNumber {
            get {
                return this.refundAuthNumberField;
            }
            set {
                this.refundAuthNumberField = value;
            }
        }
        
        /// <remarks/>
        public WaiverCode9 WaiverCode {
            get {
                return this.waiverCodeField;
            }
            set {
                this.waiverCodeField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageOriginalTicket6 OriginalTicket {
            get {
                return this.originalTicketField;
            }
            set {
                this.originalTicketField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageInExchangeFor12 InExchangeFor {
            get {
                return this.inExchangeForField;
            }
            set {
                this.inExchangeForField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public EMDInfo10[] EMDInfo {
            get {
                return this.eMDInfoField;
            }
            set {
                this.eMDInfoField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageRefundData6 RefundData {
            get {
                return this.refundDataField;
            }
            set {
                this.refundDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualID", IsNullable=false)]
        public TicketImageIndividualID6[] IndividualIDs {
            get {
                return this.individualIDsField;
            }
            set {
                this.individualIDsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName {
            get {
                return this.docNameField;
            }
            set {
                this.docNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus5 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive5 Conjunctive {
            get {
                return this.conjunctiveField;
            }
            set {
                this.conjunctiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified {
            get {
                return this.conjunctiveFieldSpecified;
            }
            set {
                this.conjunctiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ConjTotal {
            get {
                return this.conjTotalField;
            }
            set {
                this.conjTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjPos {
            get {
                return this.conjPosField;
            }
            set {
                this.conjPosField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Next {
            get {
                return this.nextField;
            }
            set {
                this.nextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Prior {
            get {
                return this.priorField;
            }
            set {
                this.priorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last {
            get {
                return this.lastField;
            }
            set {
                this.lastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TktSource {
            get {
                return this.tktSourceField;
            }
            set {
                this.tktSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef {
            get {
                return this.countryRefField;
            }
            set {
                this.countryRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef {
            get {
                return this.fiscalRefField;
            }
            set {
                this.fiscalRefField = value;
            }
        }
    }
}
