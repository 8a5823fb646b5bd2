namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    #pragma warning disable 1591


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FulfillmentPartnerTypeFulfillmentLocation4 {
        private object itemField;
        
        [System.Xml.Serialization.XmlElement("AirportCode", typeof(AirportCode4))]
        [System.Xml.Serialization.XmlElement("StructuredAddress", typeof(StructuredAddress4))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
