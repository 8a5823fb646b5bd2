namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class TaxDetailTypeBreakdownTaxCollectionPoint9 {
        
        private CurrCode9 currCodeField;
        
        private object airportAmountField;
        
        private AirportCode8 airportCodeField;
        
        public CurrCode9 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }
        
        public object AirportAmount {
            get {
                return this.airportAmountField;
            }
            set {
                this.airportAmountField = value;
            }
        }
        
        public AirportCode8 AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
    }
}
