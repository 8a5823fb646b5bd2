namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCouponInfoType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxCouponInfoType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
	#nullable disable
    public class TaxCouponInfoType14 {
        
        private TaxCouponInfoTypeTicketDocument14[] ticketDocumentField;
        
        private System.DateTime birthDateField;
        
        private bool birthDateFieldSpecified;
        
        private string journeyTurnaroundCityCodeField;

        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TaxCouponInfoTypeTicketDocument14[] TicketDocument {
            get {
                return this.ticketDocumentField;
            }
            set {
                this.ticketDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthDateSpecified {
            get {
                return this.birthDateFieldSpecified;
            }
            set {
                this.birthDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyTurnaroundCityCode {
            get {
                return this.journeyTurnaroundCityCodeField;
            }
            set {
                this.journeyTurnaroundCityCodeField = value;
            }
        }
    }
}
