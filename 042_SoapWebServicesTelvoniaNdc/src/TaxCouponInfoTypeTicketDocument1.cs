namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class TaxCouponInfoTypeTicketDocument1 {
        
        private TaxCouponInfoTypeTicketDocumentCouponNumber1[] couponNumberField;
        
        private string ticketDocumentNbrField;
        
        private System.DateTime dateOfIssueField;
        
        private bool dateOfIssueFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public TaxCouponInfoTypeTicketDocumentCouponNumber1[] CouponNumber {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr {
            get {
                return this.ticketDocumentNbrField;
            }
            set {
                this.ticketDocumentNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfIssue {
            get {
                return this.dateOfIssueField;
            }
            set {
                this.dateOfIssueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified {
            get {
                return this.dateOfIssueFieldSpecified;
            }
            set {
                this.dateOfIssueFieldSpecified = value;
            }
        }
    }
}
