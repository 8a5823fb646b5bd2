namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferValidPeriodType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferValidPeriodType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class OfferValidPeriodType1 {
        
        private CoreDateGrpType1[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Earliest", typeof(OfferValidPeriodTypeEarliest1))]
        [System.Xml.Serialization.XmlElementAttribute("Latest", typeof(OfferValidPeriodTypeLatest1))]
        public CoreDateGrpType1[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
