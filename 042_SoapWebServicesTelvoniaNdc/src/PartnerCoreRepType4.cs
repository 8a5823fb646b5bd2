namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    #pragma warning disable 1591


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PartnerCoreRepType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class PartnerCoreRepType4 : ActorObjectType4 {
        private PartnerID4 partnerIDField;
        private string nameField;
        private string typeField;
        
        public PartnerID4 PartnerID {
            get {
                return this.partnerIDField;
            }
            set {
                this.partnerIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
