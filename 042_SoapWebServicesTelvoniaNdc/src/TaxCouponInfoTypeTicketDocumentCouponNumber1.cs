namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumber1 {
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo1 taxCouponInfoField;
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberTax1[] taxField;
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo1[] unticketedPointInfoField;
        
        private string numberField;
        
        public TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo1 TaxCouponInfo {
            get {
                return this.taxCouponInfoField;
            }
            set {
                this.taxCouponInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberTax1[] Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnticketedPointInfo")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo1[] UnticketedPointInfo {
            get {
                return this.unticketedPointInfoField;
            }
            set {
                this.unticketedPointInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
}
