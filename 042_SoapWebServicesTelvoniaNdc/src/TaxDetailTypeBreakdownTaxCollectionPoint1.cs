namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class TaxDetailTypeBreakdownTaxCollectionPoint1 : ITaxDetailTypeBreakdownTaxCollectionPoint {
        
        private object airportAmountField;
        
        private AirportCode airportCodeField;
        
        private CurrCode1 currCodeField;
        
        /// <remarks/>
        public object AirportAmount {
            get {
                return this.airportAmountField;
            }
            set {
                this.airportAmountField = value;
            }
        }
        
        /// <remarks/>
        public AirportCode AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        /// <remarks/>
        public CurrCode1 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }

        IAirportCode ITaxDetailTypeBreakdownTaxCollectionPoint.AirportCode => this.AirportCode;

        ICurrCode ITaxDetailTypeBreakdownTaxCollectionPoint.CurrCode => this.CurrCode;
    }
}
