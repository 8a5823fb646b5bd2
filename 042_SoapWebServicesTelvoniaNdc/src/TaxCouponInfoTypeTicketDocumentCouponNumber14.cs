namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
	#nullable disable
    public class TaxCouponInfoTypeTicketDocumentCouponNumber14 {
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo14 taxCouponInfoField;
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberTax14[] taxField;
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo14[] unticketedPointInfoField;
        
        private string numberField;

        public TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo14 TaxCouponInfo {
            get {
                return this.taxCouponInfoField;
            }
            set {
                this.taxCouponInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberTax14[] Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnticketedPointInfo")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo14[] UnticketedPointInfo {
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
