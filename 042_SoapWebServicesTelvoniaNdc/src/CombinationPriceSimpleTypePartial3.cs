namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class CombinationPriceSimpleTypePartial3 {

        private CombinationPriceSimpleTypePartialCurrency3 currencyField;

        private AwardRedemptionType3 redemptionField;

        /// <remarks/>
        public CombinationPriceSimpleTypePartialCurrency3 Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        /// <remarks/>
        public AwardRedemptionType3 Redemption {
            get {
                return this.redemptionField;
            }
            set {
                this.redemptionField = value;
            }
        }
    }
}
