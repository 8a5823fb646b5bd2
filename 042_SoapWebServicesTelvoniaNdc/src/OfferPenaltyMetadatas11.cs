namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPenaltyMetadatas", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class OfferPenaltyMetadatas11 {
        
        private OfferPenaltyMetadata11[] offerPenaltyMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferPenaltyMetadata")]
        public OfferPenaltyMetadata11[] OfferPenaltyMetadata {
            get {
                return this.offerPenaltyMetadataField;
            }
            set {
                this.offerPenaltyMetadataField = value;
            }
        }
    }
}
