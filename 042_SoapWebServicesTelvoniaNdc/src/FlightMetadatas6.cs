namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMetadatas", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class FlightMetadatas6 {

        private FlightMetadata6[] flightMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("FlightMetadata")]
        public FlightMetadata6[] FlightMetadata {
            get {
                return this.flightMetadataField;
            }
            set {
                this.flightMetadataField = value;
            }
        }
    }
}
