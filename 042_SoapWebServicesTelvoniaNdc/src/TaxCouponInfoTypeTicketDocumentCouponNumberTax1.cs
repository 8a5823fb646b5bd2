namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberTax1 : TaxDetailType2 {
        
        private string airportCodeField;
        
        private decimal applicableAmountField;
        
        private bool applicableAmountFieldSpecified;
        
        private string currencyTypeField;
        
        private decimal reportedAmountField;
        
        private bool reportedAmountFieldSpecified;
        
        private string segmentOriginAirportCodeField;
        
        private string segmentDestAirportCodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ApplicableAmount {
            get {
                return this.applicableAmountField;
            }
            set {
                this.applicableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicableAmountSpecified {
            get {
                return this.applicableAmountFieldSpecified;
            }
            set {
                this.applicableAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyType {
            get {
                return this.currencyTypeField;
            }
            set {
                this.currencyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReportedAmount {
            get {
                return this.reportedAmountField;
            }
            set {
                this.reportedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedAmountSpecified {
            get {
                return this.reportedAmountFieldSpecified;
            }
            set {
                this.reportedAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentOriginAirportCode {
            get {
                return this.segmentOriginAirportCodeField;
            }
            set {
                this.segmentOriginAirportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentDestAirportCode {
            get {
                return this.segmentDestAirportCodeField;
            }
            set {
                this.segmentDestAirportCodeField = value;
            }
        }
    }
}
