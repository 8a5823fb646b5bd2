namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ET_FareInfoTypeDetail7 {
        
        private string netReportingCodeField;
        
        private string statisticalCodeField;
        
        private string tourCodeField;
        
        private CountryCode7 countryCodeField;
        
        private string pricingSystemCodeField;
        
        public string NetReportingCode {
            get {
                return this.netReportingCodeField;
            }
            set {
                this.netReportingCodeField = value;
            }
        }
        
        public string StatisticalCode {
            get {
                return this.statisticalCodeField;
            }
            set {
                this.statisticalCodeField = value;
            }
        }
        
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }
        
        public CountryCode7 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string PricingSystemCode {
            get {
                return this.pricingSystemCodeField;
            }
            set {
                this.pricingSystemCodeField = value;
            }
        }
    }
}
