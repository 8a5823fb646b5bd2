namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferMetadatas", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class OfferMetadatas11 {
        
        private OfferMetadata11[] offerMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferMetadata")]
        public OfferMetadata11[] OfferMetadata {
            get {
                return this.offerMetadataField;
            }
            set {
                this.offerMetadataField = value;
            }
        }
    }
}
