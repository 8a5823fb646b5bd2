namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DirectionMetadatas", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class DirectionMetadatas6 {

        private DirectionMetadata6[] directionMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("DirectionMetadata")]
        public DirectionMetadata6[] DirectionMetadata {
            get {
                return this.directionMetadataField;
            }
            set {
                this.directionMetadataField = value;
            }
        }
    }
}
