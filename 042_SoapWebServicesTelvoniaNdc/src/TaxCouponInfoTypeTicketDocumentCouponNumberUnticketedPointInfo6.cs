namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo6 {
        
        private string cityAirportCodeField;
        
        private System.DateTime arrivalDateField;
        
        private bool arrivalDateFieldSpecified;
        
        private System.DateTime departureDateField;
        
        private bool departureDateFieldSpecified;
        
        private string airEquipTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityAirportCode {
            get {
                return this.cityAirportCodeField;
            }
            set {
                this.cityAirportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified {
            get {
                return this.arrivalDateFieldSpecified;
            }
            set {
                this.arrivalDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified {
            get {
                return this.departureDateFieldSpecified;
            }
            set {
                this.departureDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirEquipType {
            get {
                return this.airEquipTypeField;
            }
            set {
                this.airEquipTypeField = value;
            }
        }
    }
}
