namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemReshopDue {
        
        private object itemField;
        
        private TaxDetailType15 taxesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ByAirline", typeof(OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemReshopDueByAirline))]
        [System.Xml.Serialization.XmlElementAttribute("ByPassenger", typeof(OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemReshopDueByPassenger))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType15 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
    }
}
