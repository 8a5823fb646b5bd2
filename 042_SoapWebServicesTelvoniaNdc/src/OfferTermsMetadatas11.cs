namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsMetadatas", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class OfferTermsMetadatas11 {
        
        private OfferTermsMetadata11[] offerTermsMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferTermsMetadata")]
        public OfferTermsMetadata11[] OfferTermsMetadata {
            get {
                return this.offerTermsMetadataField;
            }
            set {
                this.offerTermsMetadataField = value;
            }
        }
    }
}
