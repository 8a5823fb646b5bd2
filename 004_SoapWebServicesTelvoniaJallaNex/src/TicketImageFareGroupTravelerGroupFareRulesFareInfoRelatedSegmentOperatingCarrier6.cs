namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier6 {
        
        private string airlineCodeField;
        
        private string airlineNameField;
        
        private FlightNumber83 flightNumberField;
        
        /// <remarks/>
        public string AirlineCode {
            get {
                return this.airlineCodeField;
            }
            set {
                this.airlineCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AirlineName {
            get {
                return this.airlineNameField;
            }
            set {
                this.airlineNameField = value;
            }
        }
        
        /// <remarks/>
        public FlightNumber83 FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
    }
}
