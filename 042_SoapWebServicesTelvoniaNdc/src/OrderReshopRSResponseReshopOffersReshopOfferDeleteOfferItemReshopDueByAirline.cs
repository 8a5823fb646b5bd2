namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemReshopDueByAirline {
        
        private CurrencyAmountOptType14 totalField;
        
        /// <remarks/>
        public CurrencyAmountOptType14 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
