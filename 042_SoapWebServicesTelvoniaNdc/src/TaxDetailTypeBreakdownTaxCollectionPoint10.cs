namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class TaxDetailTypeBreakdownTaxCollectionPoint10 : ITaxDetailTypeBreakdownTaxCollectionPoint {

        private CurrCode10 currCodeField;
        
        private object airportAmountField;
        
        private AirportCode9 airportCodeField;
        
        public CurrCode10 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }
        ICurrCode ITaxDetailTypeBreakdownTaxCollectionPoint.CurrCode {
            get => this.CurrCode;
        }
        public object AirportAmount {
            get {
                return this.airportAmountField;
            }
            set {
                this.airportAmountField = value;
            }
        }
        object ITaxDetailTypeBreakdownTaxCollectionPoint.AirportAmount {
            get => AirportAmount;
        }
        public AirportCode9 AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        IAirportCode ITaxDetailTypeBreakdownTaxCollectionPoint.AirportCode {
            get => this.AirportCode;
        }
    }
}
