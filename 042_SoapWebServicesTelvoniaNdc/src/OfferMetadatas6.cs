namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferMetadatas", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class OfferMetadatas6 {

        private OfferMetadata6[] offerMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("OfferMetadata")]
        public OfferMetadata6[] OfferMetadata {
            get {
                return this.offerMetadataField;
            }
            set {
                this.offerMetadataField = value;
            }
        }
    }
}
