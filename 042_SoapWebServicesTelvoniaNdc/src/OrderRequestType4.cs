namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderRequestType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderRequestType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class OrderRequestType4 {
        
        private object[] itemsField;
        
        /// <remarks/>
        [XmlElement("Offer", typeof(OrderRequestTypeOffer4))]
        [XmlElement("OrderItem", typeof(OrderOfferItemType4))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
