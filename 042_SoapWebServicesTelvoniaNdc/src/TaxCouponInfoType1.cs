namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName="TaxCouponInfoType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRootAttribute("TaxCouponInfoType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class TaxCouponInfoType1 {
        
        private TaxCouponInfoTypeTicketDocument1[] ticketDocumentField;
        
        private System.DateTime birthDateField;
        
        private bool birthDateFieldSpecified;
        
        private string journeyTurnaroundCityCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TaxCouponInfoTypeTicketDocument1[] TicketDocument {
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
